namespace JalroNia.Inventory.Transactions
{
    partial class FrmEInvoiceDetails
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
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerLegalName = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerGST = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerLocation = new ZenbeVia.Windows.Forms.TextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerAddrs1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerAddrs2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerLegalName = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerGST = new ZenbeVia.Windows.Forms.TextBox();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerLocation = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerAddrs1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerAddrs2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundOff = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.txtCgst = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.txtSGST = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.txtIgst = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.txtCess = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.txtStateCess = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.txtTotalInvoice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.dgItemDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkReverseCharge = new ZenbeVia.Windows.Forms.CheckBox();
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboTransactionType = new System.Windows.Forms.ComboBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.DateDocDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.comboDocType = new System.Windows.Forms.ComboBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.comboSupplyType = new System.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.textDocNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerTradeName = new ZenbeVia.Windows.Forms.TextBox();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.txtSellerState = new ZenbeVia.Windows.Forms.TextBox();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerPIN = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.txtSellerEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.panel3 = new ZenbeVia.Windows.Forms.Panel();
            this.txtBuyerState = new ZenbeVia.Windows.Forms.TextBox();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerPIN = new ZenbeVia.Windows.Forms.TextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipTradeName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDespState = new ZenbeVia.Windows.Forms.TextBox();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespPIN = new ZenbeVia.Windows.Forms.TextBox();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipState = new ZenbeVia.Windows.Forms.TextBox();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.label57 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipPin = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShipAddrs2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.label58 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipAddrs1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label59 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipLocation = new ZenbeVia.Windows.Forms.TextBox();
            this.label60 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipGST = new ZenbeVia.Windows.Forms.TextBox();
            this.label61 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipName = new ZenbeVia.Windows.Forms.TextBox();
            this.label62 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespAddrs2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespAddrs1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespLocation = new ZenbeVia.Windows.Forms.TextBox();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespGST = new ZenbeVia.Windows.Forms.TextBox();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespName = new ZenbeVia.Windows.Forms.TextBox();
            this.label50 = new ZenbeVia.Windows.Forms.Label();
            this.label51 = new ZenbeVia.Windows.Forms.Label();
            this.txtOtherCharge = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.txtDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuyerTradeName = new ZenbeVia.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemDetails)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(2, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(6, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 15);
            this.label9.TabIndex = 39;
            this.label9.Text = "";
            // 
            // txtSellerLegalName
            // 
            this.txtSellerLegalName.AllowEmptyString = true;
            this.txtSellerLegalName.AutoFocusToPreviousControl = true;
            this.txtSellerLegalName.AutoFoucsToNextControl = true;
            this.txtSellerLegalName.ControlCode = null;
            this.txtSellerLegalName.ControlValue = null;
            this.txtSellerLegalName.EnableSpecialChar = true;
            this.txtSellerLegalName.HideSelection = false;
            this.txtSellerLegalName.IsValueChanged = false;
            this.txtSellerLegalName.Location = new System.Drawing.Point(85, 131);
            this.txtSellerLegalName.Name = "txtSellerLegalName";
            this.txtSellerLegalName.Size = new System.Drawing.Size(298, 20);
            this.txtSellerLegalName.TabIndex = 40;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(6, 219);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 15);
            this.label10.TabIndex = 41;
            this.label10.Text = "";
            // 
            // txtSellerGST
            // 
            this.txtSellerGST.AllowEmptyString = true;
            this.txtSellerGST.AutoFocusToPreviousControl = true;
            this.txtSellerGST.AutoFoucsToNextControl = true;
            this.txtSellerGST.ControlCode = null;
            this.txtSellerGST.ControlValue = null;
            this.txtSellerGST.EnableSpecialChar = true;
            this.txtSellerGST.HideSelection = false;
            this.txtSellerGST.IsValueChanged = false;
            this.txtSellerGST.Location = new System.Drawing.Point(85, 219);
            this.txtSellerGST.Name = "txtSellerGST";
            this.txtSellerGST.Size = new System.Drawing.Size(138, 20);
            this.txtSellerGST.TabIndex = 42;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(227, 221);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "";
            // 
            // txtSellerLocation
            // 
            this.txtSellerLocation.AllowEmptyString = true;
            this.txtSellerLocation.AutoFocusToPreviousControl = true;
            this.txtSellerLocation.AutoFoucsToNextControl = true;
            this.txtSellerLocation.ControlCode = null;
            this.txtSellerLocation.ControlValue = null;
            this.txtSellerLocation.EnableSpecialChar = true;
            this.txtSellerLocation.HideSelection = false;
            this.txtSellerLocation.IsValueChanged = false;
            this.txtSellerLocation.Location = new System.Drawing.Point(282, 219);
            this.txtSellerLocation.Name = "txtSellerLocation";
            this.txtSellerLocation.Size = new System.Drawing.Size(186, 20);
            this.txtSellerLocation.TabIndex = 44;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(6, 178);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 15);
            this.label12.TabIndex = 45;
            this.label12.Text = "";
            // 
            // txtSellerAddrs1
            // 
            this.txtSellerAddrs1.AllowEmptyString = true;
            this.txtSellerAddrs1.AutoFocusToPreviousControl = true;
            this.txtSellerAddrs1.AutoFoucsToNextControl = true;
            this.txtSellerAddrs1.ControlCode = null;
            this.txtSellerAddrs1.ControlValue = null;
            this.txtSellerAddrs1.EnableSpecialChar = true;
            this.txtSellerAddrs1.HideSelection = false;
            this.txtSellerAddrs1.IsValueChanged = false;
            this.txtSellerAddrs1.Location = new System.Drawing.Point(85, 174);
            this.txtSellerAddrs1.Name = "txtSellerAddrs1";
            this.txtSellerAddrs1.Size = new System.Drawing.Size(298, 20);
            this.txtSellerAddrs1.TabIndex = 46;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 199);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 15);
            this.label13.TabIndex = 47;
            this.label13.Text = "";
            // 
            // txtSellerAddrs2
            // 
            this.txtSellerAddrs2.AllowEmptyString = true;
            this.txtSellerAddrs2.AutoFocusToPreviousControl = true;
            this.txtSellerAddrs2.AutoFoucsToNextControl = true;
            this.txtSellerAddrs2.ControlCode = null;
            this.txtSellerAddrs2.ControlValue = null;
            this.txtSellerAddrs2.EnableSpecialChar = true;
            this.txtSellerAddrs2.HideSelection = false;
            this.txtSellerAddrs2.IsValueChanged = false;
            this.txtSellerAddrs2.Location = new System.Drawing.Point(85, 197);
            this.txtSellerAddrs2.Name = "txtSellerAddrs2";
            this.txtSellerAddrs2.Size = new System.Drawing.Size(298, 20);
            this.txtSellerAddrs2.TabIndex = 48;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 265);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 13);
            this.label17.TabIndex = 55;
            this.label17.Text = "";
            // 
            // txtBuyerLegalName
            // 
            this.txtBuyerLegalName.AllowEmptyString = true;
            this.txtBuyerLegalName.AutoFocusToPreviousControl = true;
            this.txtBuyerLegalName.AutoFoucsToNextControl = true;
            this.txtBuyerLegalName.ControlCode = null;
            this.txtBuyerLegalName.ControlValue = null;
            this.txtBuyerLegalName.EnableSpecialChar = true;
            this.txtBuyerLegalName.HideSelection = false;
            this.txtBuyerLegalName.IsValueChanged = false;
            this.txtBuyerLegalName.Location = new System.Drawing.Point(84, 283);
            this.txtBuyerLegalName.Name = "txtBuyerLegalName";
            this.txtBuyerLegalName.Size = new System.Drawing.Size(298, 20);
            this.txtBuyerLegalName.TabIndex = 57;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(3, 376);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(43, 15);
            this.label24.TabIndex = 58;
            this.label24.Text = "";
            // 
            // txtBuyerGST
            // 
            this.txtBuyerGST.AllowEmptyString = true;
            this.txtBuyerGST.AutoFocusToPreviousControl = true;
            this.txtBuyerGST.AutoFoucsToNextControl = true;
            this.txtBuyerGST.ControlCode = null;
            this.txtBuyerGST.ControlValue = null;
            this.txtBuyerGST.EnableSpecialChar = true;
            this.txtBuyerGST.HideSelection = false;
            this.txtBuyerGST.IsValueChanged = false;
            this.txtBuyerGST.Location = new System.Drawing.Point(84, 372);
            this.txtBuyerGST.Name = "txtBuyerGST";
            this.txtBuyerGST.Size = new System.Drawing.Size(138, 20);
            this.txtBuyerGST.TabIndex = 59;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(226, 375);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 60;
            this.label23.Text = "";
            // 
            // txtBuyerLocation
            // 
            this.txtBuyerLocation.AllowEmptyString = true;
            this.txtBuyerLocation.AutoFocusToPreviousControl = true;
            this.txtBuyerLocation.AutoFoucsToNextControl = true;
            this.txtBuyerLocation.ControlCode = null;
            this.txtBuyerLocation.ControlValue = null;
            this.txtBuyerLocation.EnableSpecialChar = true;
            this.txtBuyerLocation.HideSelection = false;
            this.txtBuyerLocation.IsValueChanged = false;
            this.txtBuyerLocation.Location = new System.Drawing.Point(281, 373);
            this.txtBuyerLocation.Name = "txtBuyerLocation";
            this.txtBuyerLocation.Size = new System.Drawing.Size(187, 20);
            this.txtBuyerLocation.TabIndex = 61;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(3, 332);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 15);
            this.label22.TabIndex = 62;
            this.label22.Text = "";
            // 
            // txtBuyerAddrs1
            // 
            this.txtBuyerAddrs1.AllowEmptyString = true;
            this.txtBuyerAddrs1.AutoFocusToPreviousControl = true;
            this.txtBuyerAddrs1.AutoFoucsToNextControl = true;
            this.txtBuyerAddrs1.ControlCode = null;
            this.txtBuyerAddrs1.ControlValue = null;
            this.txtBuyerAddrs1.EnableSpecialChar = true;
            this.txtBuyerAddrs1.HideSelection = false;
            this.txtBuyerAddrs1.IsValueChanged = false;
            this.txtBuyerAddrs1.Location = new System.Drawing.Point(84, 328);
            this.txtBuyerAddrs1.Name = "txtBuyerAddrs1";
            this.txtBuyerAddrs1.Size = new System.Drawing.Size(298, 20);
            this.txtBuyerAddrs1.TabIndex = 63;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(3, 353);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 15);
            this.label21.TabIndex = 64;
            this.label21.Text = "";
            // 
            // txtBuyerAddrs2
            // 
            this.txtBuyerAddrs2.AllowEmptyString = true;
            this.txtBuyerAddrs2.AutoFocusToPreviousControl = true;
            this.txtBuyerAddrs2.AutoFoucsToNextControl = true;
            this.txtBuyerAddrs2.ControlCode = null;
            this.txtBuyerAddrs2.ControlValue = null;
            this.txtBuyerAddrs2.EnableSpecialChar = true;
            this.txtBuyerAddrs2.HideSelection = false;
            this.txtBuyerAddrs2.IsValueChanged = false;
            this.txtBuyerAddrs2.Location = new System.Drawing.Point(84, 350);
            this.txtBuyerAddrs2.Name = "txtBuyerAddrs2";
            this.txtBuyerAddrs2.Size = new System.Drawing.Size(298, 20);
            this.txtBuyerAddrs2.TabIndex = 65;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(6, 429);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 73;
            this.label26.Text = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(464, 439);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 13);
            this.label27.TabIndex = 74;
            this.label27.Text = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(474, 460);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(39, 13);
            this.label28.TabIndex = 75;
            this.label28.Text = "";
            // 
            // txtNetTotal
            // 
            this.txtNetTotal.AllowEmptyString = true;
            this.txtNetTotal.AutoFocusToPreviousControl = true;
            this.txtNetTotal.AutoFoucsToNextControl = true;
            this.txtNetTotal.ControlCode = null;
            this.txtNetTotal.ControlValue = null;
            this.txtNetTotal.EnableSpecialChar = true;
            this.txtNetTotal.HideSelection = false;
            this.txtNetTotal.IsValueChanged = false;
            this.txtNetTotal.Location = new System.Drawing.Point(543, 457);
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.ReadOnly = true;
            this.txtNetTotal.Size = new System.Drawing.Size(85, 20);
            this.txtNetTotal.TabIndex = 76;
            this.txtNetTotal.Text = "";
            this.txtNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Location = new System.Drawing.Point(660, 524);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 13);
            this.label29.TabIndex = 77;
            this.label29.Text = "";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.AllowEmptyString = true;
            this.txtRoundOff.AutoFocusToPreviousControl = true;
            this.txtRoundOff.AutoFoucsToNextControl = true;
            this.txtRoundOff.ControlCode = null;
            this.txtRoundOff.ControlValue = null;
            this.txtRoundOff.EnableSpecialChar = true;
            this.txtRoundOff.HideSelection = false;
            this.txtRoundOff.IsValueChanged = false;
            this.txtRoundOff.Location = new System.Drawing.Point(740, 521);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.ReadOnly = true;
            this.txtRoundOff.Size = new System.Drawing.Size(86, 20);
            this.txtRoundOff.TabIndex = 78;
            this.txtRoundOff.Text = "";
            this.txtRoundOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(474, 505);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 79;
            this.label30.Text = "";
            // 
            // txtCgst
            // 
            this.txtCgst.AllowEmptyString = true;
            this.txtCgst.AutoFocusToPreviousControl = true;
            this.txtCgst.AutoFoucsToNextControl = true;
            this.txtCgst.ControlCode = null;
            this.txtCgst.ControlValue = null;
            this.txtCgst.EnableSpecialChar = true;
            this.txtCgst.HideSelection = false;
            this.txtCgst.IsValueChanged = false;
            this.txtCgst.Location = new System.Drawing.Point(543, 500);
            this.txtCgst.Name = "txtCgst";
            this.txtCgst.ReadOnly = true;
            this.txtCgst.Size = new System.Drawing.Size(85, 20);
            this.txtCgst.TabIndex = 80;
            this.txtCgst.Text = "";
            this.txtCgst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(474, 528);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 81;
            this.label31.Text = "";
            // 
            // txtSGST
            // 
            this.txtSGST.AllowEmptyString = true;
            this.txtSGST.AutoFocusToPreviousControl = true;
            this.txtSGST.AutoFoucsToNextControl = true;
            this.txtSGST.ControlCode = null;
            this.txtSGST.ControlValue = null;
            this.txtSGST.EnableSpecialChar = true;
            this.txtSGST.HideSelection = false;
            this.txtSGST.IsValueChanged = false;
            this.txtSGST.Location = new System.Drawing.Point(543, 522);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.ReadOnly = true;
            this.txtSGST.Size = new System.Drawing.Size(85, 20);
            this.txtSGST.TabIndex = 82;
            this.txtSGST.Text = "";
            this.txtSGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(474, 480);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 13);
            this.label35.TabIndex = 83;
            this.label35.Text = "";
            // 
            // txtIgst
            // 
            this.txtIgst.AllowEmptyString = true;
            this.txtIgst.AutoFocusToPreviousControl = true;
            this.txtIgst.AutoFoucsToNextControl = true;
            this.txtIgst.ControlCode = null;
            this.txtIgst.ControlValue = null;
            this.txtIgst.EnableSpecialChar = true;
            this.txtIgst.HideSelection = false;
            this.txtIgst.IsValueChanged = false;
            this.txtIgst.Location = new System.Drawing.Point(543, 478);
            this.txtIgst.Name = "txtIgst";
            this.txtIgst.ReadOnly = true;
            this.txtIgst.Size = new System.Drawing.Size(85, 20);
            this.txtIgst.TabIndex = 84;
            this.txtIgst.Text = "";
            this.txtIgst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(474, 547);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(30, 13);
            this.label34.TabIndex = 85;
            this.label34.Text = "";
            // 
            // txtCess
            // 
            this.txtCess.AllowEmptyString = true;
            this.txtCess.AutoFocusToPreviousControl = true;
            this.txtCess.AutoFoucsToNextControl = true;
            this.txtCess.ControlCode = null;
            this.txtCess.ControlValue = null;
            this.txtCess.EnableSpecialChar = true;
            this.txtCess.HideSelection = false;
            this.txtCess.IsValueChanged = false;
            this.txtCess.Location = new System.Drawing.Point(543, 543);
            this.txtCess.Name = "txtCess";
            this.txtCess.ReadOnly = true;
            this.txtCess.Size = new System.Drawing.Size(85, 20);
            this.txtCess.TabIndex = 86;
            this.txtCess.Text = "";
            this.txtCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Location = new System.Drawing.Point(660, 459);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(58, 13);
            this.label33.TabIndex = 87;
            this.label33.Text = "";
            // 
            // txtStateCess
            // 
            this.txtStateCess.AllowEmptyString = true;
            this.txtStateCess.AutoFocusToPreviousControl = true;
            this.txtStateCess.AutoFoucsToNextControl = true;
            this.txtStateCess.ControlCode = null;
            this.txtStateCess.ControlValue = null;
            this.txtStateCess.EnableSpecialChar = true;
            this.txtStateCess.HideSelection = false;
            this.txtStateCess.IsValueChanged = false;
            this.txtStateCess.Location = new System.Drawing.Point(740, 456);
            this.txtStateCess.Name = "txtStateCess";
            this.txtStateCess.ReadOnly = true;
            this.txtStateCess.Size = new System.Drawing.Size(86, 20);
            this.txtStateCess.TabIndex = 88;
            this.txtStateCess.Text = "";
            this.txtStateCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(660, 545);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 13);
            this.label32.TabIndex = 89;
            this.label32.Text = "";
            // 
            // txtTotalInvoice
            // 
            this.txtTotalInvoice.AllowEmptyString = true;
            this.txtTotalInvoice.AutoFocusToPreviousControl = true;
            this.txtTotalInvoice.AutoFoucsToNextControl = true;
            this.txtTotalInvoice.ControlCode = null;
            this.txtTotalInvoice.ControlValue = null;
            this.txtTotalInvoice.EnableSpecialChar = true;
            this.txtTotalInvoice.HideSelection = false;
            this.txtTotalInvoice.IsValueChanged = false;
            this.txtTotalInvoice.Location = new System.Drawing.Point(740, 542);
            this.txtTotalInvoice.Name = "txtTotalInvoice";
            this.txtTotalInvoice.ReadOnly = true;
            this.txtTotalInvoice.Size = new System.Drawing.Size(86, 20);
            this.txtTotalInvoice.TabIndex = 90;
            this.txtTotalInvoice.Text = "";
            this.txtTotalInvoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgItemDetails
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgItemDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgItemDetails.ControlCode = null;
            this.dgItemDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgItemDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgItemDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgItemDetails.GridViewCode = null;
            this.dgItemDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgItemDetails.Location = new System.Drawing.Point(4, 452);
            this.dgItemDetails.MoveToNextOnEnterKey = true;
            this.dgItemDetails.Name = "dgItemDetails";
            this.dgItemDetails.RequiredColumnIndex = 0;
            this.dgItemDetails.ShowAutoSummary = false;
            this.dgItemDetails.ShowInserRowButton = false;
            this.dgItemDetails.ShowSummaryRow = false;
            this.dgItemDetails.Size = new System.Drawing.Size(452, 123);
            this.dgItemDetails.TabIndex = 111;
            this.dgItemDetails.UserNavigation = false;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(9, 13);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(99, 29);
            this.btnGenerate.TabIndex = 112;
            this.btnGenerate.Text = "";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkReverseCharge);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.comboTransactionType);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.DateDocDate);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.comboDocType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboSupplyType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textDocNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(828, 104);
            this.groupBox1.TabIndex = 113;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // chkReverseCharge
            // 
            this.chkReverseCharge.AutoFoucsToNextControl = true;
            this.chkReverseCharge.AutoSize = true;
            this.chkReverseCharge.ControlCode = null;
            this.chkReverseCharge.ControlValue = null;
            this.chkReverseCharge.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReverseCharge.IsValueChanged = false;
            this.chkReverseCharge.Location = new System.Drawing.Point(348, 76);
            this.chkReverseCharge.Name = "chkReverseCharge";
            this.chkReverseCharge.Size = new System.Drawing.Size(114, 19);
            this.chkReverseCharge.TabIndex = 116;
            this.chkReverseCharge.Text = "";
            this.chkReverseCharge.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.btnGenerate);
            this.groupBox2.Location = new System.Drawing.Point(538, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 50);
            this.groupBox2.TabIndex = 115;
            this.groupBox2.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(115, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 29);
            this.button1.TabIndex = 113;
            this.button1.Text = "";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboTransactionType
            // 
            this.comboTransactionType.DisplayMember = "";
            this.comboTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTransactionType.FormattingEnabled = true;
            this.comboTransactionType.Location = new System.Drawing.Point(347, 48);
            this.comboTransactionType.Name = "comboTransactionType";
            this.comboTransactionType.Size = new System.Drawing.Size(138, 21);
            this.comboTransactionType.TabIndex = 61;
            this.comboTransactionType.ValueMember = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(241, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 15);
            this.label7.TabIndex = 60;
            this.label7.Text = "";
            // 
            // DateDocDate
            // 
            this.DateDocDate.AutoFoucsToNextControl = true;
            this.DateDocDate.ControlCode = null;
            this.DateDocDate.CustomFormat = "";
            this.DateDocDate.Enabled = false;
            this.DateDocDate.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateDocDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateDocDate.Location = new System.Drawing.Point(348, 17);
            this.DateDocDate.Name = "DateDocDate";
            this.DateDocDate.Size = new System.Drawing.Size(138, 21);
            this.DateDocDate.TabIndex = 59;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(242, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 15);
            this.label6.TabIndex = 58;
            this.label6.Text = "";
            // 
            // comboDocType
            // 
            this.comboDocType.DisplayMember = "";
            this.comboDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDocType.FormattingEnabled = true;
            this.comboDocType.Location = new System.Drawing.Point(86, 72);
            this.comboDocType.Name = "comboDocType";
            this.comboDocType.Size = new System.Drawing.Size(138, 21);
            this.comboDocType.TabIndex = 57;
            this.comboDocType.ValueMember = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 15);
            this.label5.TabIndex = 56;
            this.label5.Text = "";
            // 
            // comboSupplyType
            // 
            this.comboSupplyType.DisplayMember = "";
            this.comboSupplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSupplyType.FormattingEnabled = true;
            this.comboSupplyType.Location = new System.Drawing.Point(86, 45);
            this.comboSupplyType.Name = "comboSupplyType";
            this.comboSupplyType.Size = new System.Drawing.Size(138, 21);
            this.comboSupplyType.TabIndex = 53;
            this.comboSupplyType.ValueMember = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 52;
            this.label3.Text = "";
            // 
            // textDocNo
            // 
            this.textDocNo.AllowEmptyString = true;
            this.textDocNo.AutoFocusToPreviousControl = true;
            this.textDocNo.AutoFoucsToNextControl = true;
            this.textDocNo.ControlCode = null;
            this.textDocNo.ControlValue = null;
            this.textDocNo.EnableSpecialChar = true;
            this.textDocNo.HideSelection = false;
            this.textDocNo.IsValueChanged = false;
            this.textDocNo.Location = new System.Drawing.Point(86, 17);
            this.textDocNo.Name = "textDocNo";
            this.textDocNo.ReadOnly = true;
            this.textDocNo.Size = new System.Drawing.Size(138, 20);
            this.textDocNo.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 15);
            this.label2.TabIndex = 50;
            this.label2.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(6, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 15);
            this.label4.TabIndex = 114;
            this.label4.Text = "";
            // 
            // txtSellerTradeName
            // 
            this.txtSellerTradeName.AllowEmptyString = true;
            this.txtSellerTradeName.AutoFocusToPreviousControl = true;
            this.txtSellerTradeName.AutoFoucsToNextControl = true;
            this.txtSellerTradeName.ControlCode = null;
            this.txtSellerTradeName.ControlValue = null;
            this.txtSellerTradeName.EnableSpecialChar = true;
            this.txtSellerTradeName.HideSelection = false;
            this.txtSellerTradeName.IsValueChanged = false;
            this.txtSellerTradeName.Location = new System.Drawing.Point(85, 153);
            this.txtSellerTradeName.Name = "txtSellerTradeName";
            this.txtSellerTradeName.Size = new System.Drawing.Size(298, 20);
            this.txtSellerTradeName.TabIndex = 115;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.txtSellerState);
            this.panel2.Controls.Add(this.label45);
            this.panel2.Controls.Add(this.txtSellerPIN);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Location = new System.Drawing.Point(387, 131);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(81, 86);
            this.panel2.TabIndex = 116;
            // 
            // txtSellerState
            // 
            this.txtSellerState.AllowEmptyString = true;
            this.txtSellerState.AutoFocusToPreviousControl = true;
            this.txtSellerState.AutoFoucsToNextControl = true;
            this.txtSellerState.ControlCode = null;
            this.txtSellerState.ControlValue = null;
            this.txtSellerState.EnableSpecialChar = true;
            this.txtSellerState.HideSelection = false;
            this.txtSellerState.IsValueChanged = false;
            this.txtSellerState.Location = new System.Drawing.Point(2, 61);
            this.txtSellerState.Name = "txtSellerState";
            this.txtSellerState.Size = new System.Drawing.Size(71, 20);
            this.txtSellerState.TabIndex = 55;
            this.txtSellerState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(8, 43);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 13);
            this.label45.TabIndex = 56;
            this.label45.Text = "";
            // 
            // txtSellerPIN
            // 
            this.txtSellerPIN.AllowEmptyString = true;
            this.txtSellerPIN.AutoFocusToPreviousControl = true;
            this.txtSellerPIN.AutoFoucsToNextControl = true;
            this.txtSellerPIN.ControlCode = null;
            this.txtSellerPIN.ControlValue = null;
            this.txtSellerPIN.EnableSpecialChar = true;
            this.txtSellerPIN.HideSelection = false;
            this.txtSellerPIN.IsValueChanged = false;
            this.txtSellerPIN.Location = new System.Drawing.Point(3, 21);
            this.txtSellerPIN.Name = "txtSellerPIN";
            this.txtSellerPIN.Size = new System.Drawing.Size(71, 20);
            this.txtSellerPIN.TabIndex = 53;
            this.txtSellerPIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(7, 2);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 54;
            this.label16.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(278, 244);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 117;
            this.label15.Text = "";
            // 
            // txtSellerPhone
            // 
            this.txtSellerPhone.AllowEmptyString = true;
            this.txtSellerPhone.AutoFocusToPreviousControl = true;
            this.txtSellerPhone.AutoFoucsToNextControl = true;
            this.txtSellerPhone.ControlCode = null;
            this.txtSellerPhone.ControlValue = null;
            this.txtSellerPhone.EnableSpecialChar = true;
            this.txtSellerPhone.HideSelection = false;
            this.txtSellerPhone.IsValueChanged = false;
            this.txtSellerPhone.Location = new System.Drawing.Point(324, 243);
            this.txtSellerPhone.Name = "txtSellerPhone";
            this.txtSellerPhone.Size = new System.Drawing.Size(144, 20);
            this.txtSellerPhone.TabIndex = 118;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(6, 243);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 15);
            this.label14.TabIndex = 119;
            this.label14.Text = "";
            // 
            // txtSellerEmail
            // 
            this.txtSellerEmail.AllowEmptyString = true;
            this.txtSellerEmail.AutoFocusToPreviousControl = true;
            this.txtSellerEmail.AutoFoucsToNextControl = true;
            this.txtSellerEmail.ControlCode = null;
            this.txtSellerEmail.ControlValue = null;
            this.txtSellerEmail.EnableSpecialChar = true;
            this.txtSellerEmail.HideSelection = false;
            this.txtSellerEmail.IsValueChanged = false;
            this.txtSellerEmail.Location = new System.Drawing.Point(85, 241);
            this.txtSellerEmail.Name = "txtSellerEmail";
            this.txtSellerEmail.Size = new System.Drawing.Size(187, 20);
            this.txtSellerEmail.TabIndex = 120;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(3, 287);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(75, 15);
            this.label46.TabIndex = 123;
            this.label46.Text = "";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.ControlCode = null;
            this.panel3.Controls.Add(this.txtBuyerState);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.txtBuyerPIN);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Location = new System.Drawing.Point(387, 283);
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel3.Size = new System.Drawing.Size(81, 87);
            this.panel3.TabIndex = 57;
            // 
            // txtBuyerState
            // 
            this.txtBuyerState.AllowEmptyString = true;
            this.txtBuyerState.AutoFocusToPreviousControl = true;
            this.txtBuyerState.AutoFoucsToNextControl = true;
            this.txtBuyerState.ControlCode = null;
            this.txtBuyerState.ControlValue = null;
            this.txtBuyerState.EnableSpecialChar = true;
            this.txtBuyerState.HideSelection = false;
            this.txtBuyerState.IsValueChanged = false;
            this.txtBuyerState.Location = new System.Drawing.Point(4, 63);
            this.txtBuyerState.Name = "txtBuyerState";
            this.txtBuyerState.Size = new System.Drawing.Size(71, 20);
            this.txtBuyerState.TabIndex = 57;
            this.txtBuyerState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(10, 45);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(60, 13);
            this.label47.TabIndex = 58;
            this.label47.Text = "";
            // 
            // txtBuyerPIN
            // 
            this.txtBuyerPIN.AllowEmptyString = true;
            this.txtBuyerPIN.AutoFocusToPreviousControl = true;
            this.txtBuyerPIN.AutoFoucsToNextControl = true;
            this.txtBuyerPIN.ControlCode = null;
            this.txtBuyerPIN.ControlValue = null;
            this.txtBuyerPIN.EnableSpecialChar = true;
            this.txtBuyerPIN.HideSelection = false;
            this.txtBuyerPIN.IsValueChanged = false;
            this.txtBuyerPIN.Location = new System.Drawing.Point(4, 22);
            this.txtBuyerPIN.Name = "txtBuyerPIN";
            this.txtBuyerPIN.Size = new System.Drawing.Size(70, 20);
            this.txtBuyerPIN.TabIndex = 70;
            this.txtBuyerPIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(8, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 71;
            this.label18.Text = "";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.txtShipTradeName);
            this.panel1.Controls.Add(this.txtDespState);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.txtDespPIN);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.txtShipState);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.txtShipPin);
            this.panel1.Controls.Add(this.txtShipAddrs2);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.txtShipAddrs1);
            this.panel1.Controls.Add(this.label59);
            this.panel1.Controls.Add(this.txtShipLocation);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.txtShipGST);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.txtShipName);
            this.panel1.Controls.Add(this.label62);
            this.panel1.Controls.Add(this.txtDespAddrs2);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.txtDespAddrs1);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.txtDespLocation);
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.txtDespGST);
            this.panel1.Controls.Add(this.label49);
            this.panel1.Controls.Add(this.txtDespName);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.txtOtherCharge);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.txtDiscount);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.txtBuyerEmail);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtBuyerPhone);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.txtBuyerTradeName);
            this.panel1.Controls.Add(this.txtSellerEmail);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtSellerPhone);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtSellerTradeName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.dgItemDetails);
            this.panel1.Controls.Add(this.txtTotalInvoice);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.txtStateCess);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.txtCess);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.txtIgst);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.txtSGST);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.txtCgst);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.txtRoundOff);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.txtNetTotal);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.txtBuyerAddrs2);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.txtBuyerAddrs1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtBuyerLocation);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.txtBuyerGST);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.txtBuyerLegalName);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtSellerAddrs2);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtSellerAddrs1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtSellerLocation);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtSellerGST);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtSellerLegalName);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(0, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(859, 582);
            this.panel1.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Font = new System.Drawing.Font("", 8.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(474, 306);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(66, 13);
            this.label42.TabIndex = 169;
            this.label42.Text = "";
            // 
            // txtShipTradeName
            // 
            this.txtShipTradeName.AllowEmptyString = true;
            this.txtShipTradeName.AutoFocusToPreviousControl = true;
            this.txtShipTradeName.AutoFoucsToNextControl = true;
            this.txtShipTradeName.ControlCode = null;
            this.txtShipTradeName.ControlValue = null;
            this.txtShipTradeName.EnableSpecialChar = true;
            this.txtShipTradeName.HideSelection = false;
            this.txtShipTradeName.IsValueChanged = false;
            this.txtShipTradeName.Location = new System.Drawing.Point(543, 302);
            this.txtShipTradeName.Name = "txtShipTradeName";
            this.txtShipTradeName.Size = new System.Drawing.Size(298, 20);
            this.txtShipTradeName.TabIndex = 168;
            // 
            // txtDespState
            // 
            this.txtDespState.AllowEmptyString = true;
            this.txtDespState.AutoFocusToPreviousControl = true;
            this.txtDespState.AutoFoucsToNextControl = true;
            this.txtDespState.ControlCode = null;
            this.txtDespState.ControlValue = null;
            this.txtDespState.EnableSpecialChar = true;
            this.txtDespState.HideSelection = false;
            this.txtDespState.IsValueChanged = false;
            this.txtDespState.Location = new System.Drawing.Point(725, 243);
            this.txtDespState.Name = "txtDespState";
            this.txtDespState.Size = new System.Drawing.Size(116, 20);
            this.txtDespState.TabIndex = 166;
            this.txtDespState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(664, 245);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(60, 13);
            this.label38.TabIndex = 167;
            this.label38.Text = "";
            // 
            // txtDespPIN
            // 
            this.txtDespPIN.AllowEmptyString = true;
            this.txtDespPIN.AutoFocusToPreviousControl = true;
            this.txtDespPIN.AutoFoucsToNextControl = true;
            this.txtDespPIN.ControlCode = null;
            this.txtDespPIN.ControlValue = null;
            this.txtDespPIN.EnableSpecialChar = true;
            this.txtDespPIN.HideSelection = false;
            this.txtDespPIN.IsValueChanged = false;
            this.txtDespPIN.Location = new System.Drawing.Point(543, 243);
            this.txtDespPIN.Name = "txtDespPIN";
            this.txtDespPIN.Size = new System.Drawing.Size(115, 20);
            this.txtDespPIN.TabIndex = 164;
            this.txtDespPIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(474, 243);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 15);
            this.label39.TabIndex = 165;
            this.label39.Text = "";
            // 
            // txtShipState
            // 
            this.txtShipState.AllowEmptyString = true;
            this.txtShipState.AutoFocusToPreviousControl = true;
            this.txtShipState.AutoFoucsToNextControl = true;
            this.txtShipState.ControlCode = null;
            this.txtShipState.ControlValue = null;
            this.txtShipState.EnableSpecialChar = true;
            this.txtShipState.HideSelection = false;
            this.txtShipState.IsValueChanged = false;
            this.txtShipState.Location = new System.Drawing.Point(725, 415);
            this.txtShipState.Name = "txtShipState";
            this.txtShipState.Size = new System.Drawing.Size(117, 20);
            this.txtShipState.TabIndex = 55;
            this.txtShipState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(664, 417);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 13);
            this.label40.TabIndex = 56;
            this.label40.Text = "";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ControlCode = null;
            this.label57.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(474, 285);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 15);
            this.label57.TabIndex = 163;
            this.label57.Text = "";
            // 
            // txtShipPin
            // 
            this.txtShipPin.AllowEmptyString = true;
            this.txtShipPin.AutoFocusToPreviousControl = true;
            this.txtShipPin.AutoFoucsToNextControl = true;
            this.txtShipPin.ControlCode = null;
            this.txtShipPin.ControlValue = null;
            this.txtShipPin.EnableSpecialChar = true;
            this.txtShipPin.HideSelection = false;
            this.txtShipPin.IsValueChanged = false;
            this.txtShipPin.Location = new System.Drawing.Point(543, 415);
            this.txtShipPin.Name = "txtShipPin";
            this.txtShipPin.Size = new System.Drawing.Size(115, 20);
            this.txtShipPin.TabIndex = 53;
            this.txtShipPin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtShipAddrs2
            // 
            this.txtShipAddrs2.AllowEmptyString = true;
            this.txtShipAddrs2.AutoFocusToPreviousControl = true;
            this.txtShipAddrs2.AutoFoucsToNextControl = true;
            this.txtShipAddrs2.ControlCode = null;
            this.txtShipAddrs2.ControlValue = null;
            this.txtShipAddrs2.EnableSpecialChar = true;
            this.txtShipAddrs2.HideSelection = false;
            this.txtShipAddrs2.IsValueChanged = false;
            this.txtShipAddrs2.Location = new System.Drawing.Point(543, 345);
            this.txtShipAddrs2.Name = "txtShipAddrs2";
            this.txtShipAddrs2.Size = new System.Drawing.Size(298, 20);
            this.txtShipAddrs2.TabIndex = 161;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(474, 414);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 15);
            this.label41.TabIndex = 54;
            this.label41.Text = "";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ControlCode = null;
            this.label58.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(474, 348);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(58, 15);
            this.label58.TabIndex = 160;
            this.label58.Text = "";
            // 
            // txtShipAddrs1
            // 
            this.txtShipAddrs1.AllowEmptyString = true;
            this.txtShipAddrs1.AutoFocusToPreviousControl = true;
            this.txtShipAddrs1.AutoFoucsToNextControl = true;
            this.txtShipAddrs1.ControlCode = null;
            this.txtShipAddrs1.ControlValue = null;
            this.txtShipAddrs1.EnableSpecialChar = true;
            this.txtShipAddrs1.HideSelection = false;
            this.txtShipAddrs1.IsValueChanged = false;
            this.txtShipAddrs1.Location = new System.Drawing.Point(543, 323);
            this.txtShipAddrs1.Name = "txtShipAddrs1";
            this.txtShipAddrs1.Size = new System.Drawing.Size(298, 20);
            this.txtShipAddrs1.TabIndex = 159;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ControlCode = null;
            this.label59.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(474, 327);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(58, 15);
            this.label59.TabIndex = 158;
            this.label59.Text = "";
            // 
            // txtShipLocation
            // 
            this.txtShipLocation.AllowEmptyString = true;
            this.txtShipLocation.AutoFocusToPreviousControl = true;
            this.txtShipLocation.AutoFoucsToNextControl = true;
            this.txtShipLocation.ControlCode = null;
            this.txtShipLocation.ControlValue = null;
            this.txtShipLocation.EnableSpecialChar = true;
            this.txtShipLocation.HideSelection = false;
            this.txtShipLocation.IsValueChanged = false;
            this.txtShipLocation.Location = new System.Drawing.Point(543, 391);
            this.txtShipLocation.Name = "txtShipLocation";
            this.txtShipLocation.Size = new System.Drawing.Size(299, 20);
            this.txtShipLocation.TabIndex = 157;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ControlCode = null;
            this.label60.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(474, 391);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(54, 15);
            this.label60.TabIndex = 156;
            this.label60.Text = "";
            // 
            // txtShipGST
            // 
            this.txtShipGST.AllowEmptyString = true;
            this.txtShipGST.AutoFocusToPreviousControl = true;
            this.txtShipGST.AutoFoucsToNextControl = true;
            this.txtShipGST.ControlCode = null;
            this.txtShipGST.ControlValue = null;
            this.txtShipGST.EnableSpecialChar = true;
            this.txtShipGST.HideSelection = false;
            this.txtShipGST.IsValueChanged = false;
            this.txtShipGST.Location = new System.Drawing.Point(543, 368);
            this.txtShipGST.Name = "txtShipGST";
            this.txtShipGST.Size = new System.Drawing.Size(299, 20);
            this.txtShipGST.TabIndex = 155;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ControlCode = null;
            this.label61.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(474, 372);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(43, 15);
            this.label61.TabIndex = 154;
            this.label61.Text = "";
            // 
            // txtShipName
            // 
            this.txtShipName.AllowEmptyString = true;
            this.txtShipName.AutoFocusToPreviousControl = true;
            this.txtShipName.AutoFoucsToNextControl = true;
            this.txtShipName.ControlCode = null;
            this.txtShipName.ControlValue = null;
            this.txtShipName.EnableSpecialChar = true;
            this.txtShipName.HideSelection = false;
            this.txtShipName.IsValueChanged = false;
            this.txtShipName.Location = new System.Drawing.Point(543, 281);
            this.txtShipName.Name = "txtShipName";
            this.txtShipName.Size = new System.Drawing.Size(298, 20);
            this.txtShipName.TabIndex = 153;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ControlCode = null;
            this.label62.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(462, 265);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(94, 13);
            this.label62.TabIndex = 151;
            this.label62.Text = "";
            // 
            // txtDespAddrs2
            // 
            this.txtDespAddrs2.AllowEmptyString = true;
            this.txtDespAddrs2.AutoFocusToPreviousControl = true;
            this.txtDespAddrs2.AutoFoucsToNextControl = true;
            this.txtDespAddrs2.ControlCode = null;
            this.txtDespAddrs2.ControlValue = null;
            this.txtDespAddrs2.EnableSpecialChar = true;
            this.txtDespAddrs2.HideSelection = false;
            this.txtDespAddrs2.IsValueChanged = false;
            this.txtDespAddrs2.Location = new System.Drawing.Point(543, 178);
            this.txtDespAddrs2.Name = "txtDespAddrs2";
            this.txtDespAddrs2.Size = new System.Drawing.Size(298, 20);
            this.txtDespAddrs2.TabIndex = 143;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(474, 179);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(58, 15);
            this.label43.TabIndex = 142;
            this.label43.Text = "";
            // 
            // txtDespAddrs1
            // 
            this.txtDespAddrs1.AllowEmptyString = true;
            this.txtDespAddrs1.AutoFocusToPreviousControl = true;
            this.txtDespAddrs1.AutoFoucsToNextControl = true;
            this.txtDespAddrs1.ControlCode = null;
            this.txtDespAddrs1.ControlValue = null;
            this.txtDespAddrs1.EnableSpecialChar = true;
            this.txtDespAddrs1.HideSelection = false;
            this.txtDespAddrs1.IsValueChanged = false;
            this.txtDespAddrs1.Location = new System.Drawing.Point(543, 155);
            this.txtDespAddrs1.Name = "txtDespAddrs1";
            this.txtDespAddrs1.Size = new System.Drawing.Size(298, 20);
            this.txtDespAddrs1.TabIndex = 141;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(474, 158);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(58, 15);
            this.label44.TabIndex = 140;
            this.label44.Text = "";
            // 
            // txtDespLocation
            // 
            this.txtDespLocation.AllowEmptyString = true;
            this.txtDespLocation.AutoFocusToPreviousControl = true;
            this.txtDespLocation.AutoFoucsToNextControl = true;
            this.txtDespLocation.ControlCode = null;
            this.txtDespLocation.ControlValue = null;
            this.txtDespLocation.EnableSpecialChar = true;
            this.txtDespLocation.HideSelection = false;
            this.txtDespLocation.IsValueChanged = false;
            this.txtDespLocation.Location = new System.Drawing.Point(543, 221);
            this.txtDespLocation.Name = "txtDespLocation";
            this.txtDespLocation.Size = new System.Drawing.Size(298, 20);
            this.txtDespLocation.TabIndex = 139;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(474, 220);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(54, 15);
            this.label48.TabIndex = 138;
            this.label48.Text = "";
            // 
            // txtDespGST
            // 
            this.txtDespGST.AllowEmptyString = true;
            this.txtDespGST.AutoFocusToPreviousControl = true;
            this.txtDespGST.AutoFoucsToNextControl = true;
            this.txtDespGST.ControlCode = null;
            this.txtDespGST.ControlValue = null;
            this.txtDespGST.EnableSpecialChar = true;
            this.txtDespGST.HideSelection = false;
            this.txtDespGST.IsValueChanged = false;
            this.txtDespGST.Location = new System.Drawing.Point(543, 200);
            this.txtDespGST.Name = "txtDespGST";
            this.txtDespGST.Size = new System.Drawing.Size(298, 20);
            this.txtDespGST.TabIndex = 137;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(474, 199);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(43, 15);
            this.label49.TabIndex = 136;
            this.label49.Text = "";
            // 
            // txtDespName
            // 
            this.txtDespName.AllowEmptyString = true;
            this.txtDespName.AutoFocusToPreviousControl = true;
            this.txtDespName.AutoFoucsToNextControl = true;
            this.txtDespName.ControlCode = null;
            this.txtDespName.ControlValue = null;
            this.txtDespName.EnableSpecialChar = true;
            this.txtDespName.HideSelection = false;
            this.txtDespName.IsValueChanged = false;
            this.txtDespName.Location = new System.Drawing.Point(543, 134);
            this.txtDespName.Name = "txtDespName";
            this.txtDespName.Size = new System.Drawing.Size(298, 20);
            this.txtDespName.TabIndex = 135;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(474, 136);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 15);
            this.label50.TabIndex = 134;
            this.label50.Text = "";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ControlCode = null;
            this.label51.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(466, 113);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(104, 13);
            this.label51.TabIndex = 133;
            this.label51.Text = "";
            // 
            // txtOtherCharge
            // 
            this.txtOtherCharge.AllowEmptyString = true;
            this.txtOtherCharge.AutoFocusToPreviousControl = true;
            this.txtOtherCharge.AutoFoucsToNextControl = true;
            this.txtOtherCharge.ControlCode = null;
            this.txtOtherCharge.ControlValue = null;
            this.txtOtherCharge.EnableSpecialChar = true;
            this.txtOtherCharge.HideSelection = false;
            this.txtOtherCharge.IsValueChanged = false;
            this.txtOtherCharge.Location = new System.Drawing.Point(740, 499);
            this.txtOtherCharge.Name = "txtOtherCharge";
            this.txtOtherCharge.ReadOnly = true;
            this.txtOtherCharge.Size = new System.Drawing.Size(86, 20);
            this.txtOtherCharge.TabIndex = 132;
            this.txtOtherCharge.Text = "";
            this.txtOtherCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(660, 502);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 13);
            this.label37.TabIndex = 131;
            this.label37.Text = "";
            // 
            // txtDiscount
            // 
            this.txtDiscount.AllowEmptyString = true;
            this.txtDiscount.AutoFocusToPreviousControl = true;
            this.txtDiscount.AutoFoucsToNextControl = true;
            this.txtDiscount.ControlCode = null;
            this.txtDiscount.ControlValue = null;
            this.txtDiscount.EnableSpecialChar = true;
            this.txtDiscount.HideSelection = false;
            this.txtDiscount.IsValueChanged = false;
            this.txtDiscount.Location = new System.Drawing.Point(740, 477);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(86, 20);
            this.txtDiscount.TabIndex = 130;
            this.txtDiscount.Text = "";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(660, 480);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 13);
            this.label36.TabIndex = 129;
            this.label36.Text = "";
            // 
            // txtBuyerEmail
            // 
            this.txtBuyerEmail.AllowEmptyString = true;
            this.txtBuyerEmail.AutoFocusToPreviousControl = true;
            this.txtBuyerEmail.AutoFoucsToNextControl = true;
            this.txtBuyerEmail.ControlCode = null;
            this.txtBuyerEmail.ControlValue = null;
            this.txtBuyerEmail.EnableSpecialChar = true;
            this.txtBuyerEmail.HideSelection = false;
            this.txtBuyerEmail.IsValueChanged = false;
            this.txtBuyerEmail.Location = new System.Drawing.Point(84, 394);
            this.txtBuyerEmail.Name = "txtBuyerEmail";
            this.txtBuyerEmail.Size = new System.Drawing.Size(187, 20);
            this.txtBuyerEmail.TabIndex = 128;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(3, 396);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 15);
            this.label19.TabIndex = 127;
            this.label19.Text = "";
            // 
            // txtBuyerPhone
            // 
            this.txtBuyerPhone.AllowEmptyString = true;
            this.txtBuyerPhone.AutoFocusToPreviousControl = true;
            this.txtBuyerPhone.AutoFoucsToNextControl = true;
            this.txtBuyerPhone.ControlCode = null;
            this.txtBuyerPhone.ControlValue = null;
            this.txtBuyerPhone.EnableSpecialChar = true;
            this.txtBuyerPhone.HideSelection = false;
            this.txtBuyerPhone.IsValueChanged = false;
            this.txtBuyerPhone.Location = new System.Drawing.Point(323, 395);
            this.txtBuyerPhone.Name = "txtBuyerPhone";
            this.txtBuyerPhone.Size = new System.Drawing.Size(145, 20);
            this.txtBuyerPhone.TabIndex = 126;
            this.txtBuyerPhone.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(277, 397);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 125;
            this.label20.Text = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font("", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(3, 309);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(76, 15);
            this.label25.TabIndex = 124;
            this.label25.Text = "";
            // 
            // txtBuyerTradeName
            // 
            this.txtBuyerTradeName.AllowEmptyString = true;
            this.txtBuyerTradeName.AutoFocusToPreviousControl = true;
            this.txtBuyerTradeName.AutoFoucsToNextControl = true;
            this.txtBuyerTradeName.ControlCode = null;
            this.txtBuyerTradeName.ControlValue = null;
            this.txtBuyerTradeName.EnableSpecialChar = true;
            this.txtBuyerTradeName.HideSelection = false;
            this.txtBuyerTradeName.IsValueChanged = false;
            this.txtBuyerTradeName.Location = new System.Drawing.Point(84, 306);
            this.txtBuyerTradeName.Name = "txtBuyerTradeName";
            this.txtBuyerTradeName.Size = new System.Drawing.Size(298, 20);
            this.txtBuyerTradeName.TabIndex = 122;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(852, 43);
            this.labelControl1.TabIndex = 74;
            this.labelControl1.Text = "";
            // 
            // FrmEInvoiceDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 639);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmEInvoiceDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmEInvoiceDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgItemDetails)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtSellerLegalName;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtSellerGST;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtSellerLocation;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtSellerAddrs1;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox txtSellerAddrs2;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerLegalName;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerGST;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerLocation;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerAddrs1;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerAddrs2;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundOff;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCgst;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSGST;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.NumericTextBox txtIgst;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCess;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.NumericTextBox txtStateCess;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalInvoice;
        private ZenbeVia.Windows.Forms.DataGridView dgItemDetails;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboTransactionType;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.DateTimePicker DateDocDate;
        private ZenbeVia.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboDocType;
        private ZenbeVia.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboSupplyType;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox textDocNo;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtSellerTradeName;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.TextBox txtSellerState;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.TextBox txtSellerPIN;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TextBox txtSellerPhone;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.TextBox txtSellerEmail;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Panel panel3;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerState;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerPIN;
        private ZenbeVia.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerEmail;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerPhone;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOtherCharge;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Label label57;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddrs2;
        private ZenbeVia.Windows.Forms.Label label58;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddrs1;
        private ZenbeVia.Windows.Forms.Label label59;
        private ZenbeVia.Windows.Forms.TextBox txtShipLocation;
        private ZenbeVia.Windows.Forms.Label label60;
        private ZenbeVia.Windows.Forms.TextBox txtShipGST;
        private ZenbeVia.Windows.Forms.Label label61;
        private ZenbeVia.Windows.Forms.TextBox txtShipName;
        private ZenbeVia.Windows.Forms.Label label62;
        private ZenbeVia.Windows.Forms.TextBox txtShipState;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.TextBox txtShipPin;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.TextBox txtDespAddrs2;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.TextBox txtDespAddrs1;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.TextBox txtDespLocation;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.TextBox txtDespGST;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.TextBox txtDespName;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.TextBox txtBuyerTradeName;
        private ZenbeVia.Windows.Forms.TextBox txtDespState;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtDespPIN;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.TextBox txtShipTradeName;
        private ZenbeVia.Windows.Forms.CheckBox chkReverseCharge;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
