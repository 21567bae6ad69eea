namespace JalroNia.Inventory.Transactions
{
    partial class frmEWayBillEntry
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEWayBillEntry));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkTaxPro = new DevExpress.XtraEditors.CheckEdit();
            this.label84 = new ZenbeVia.Windows.Forms.Label();
            this.label83 = new ZenbeVia.Windows.Forms.Label();
            this.label82 = new ZenbeVia.Windows.Forms.Label();
            this.label81 = new ZenbeVia.Windows.Forms.Label();
            this.label80 = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.label79 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipState = new ZenbeVia.Windows.Forms.TextBox();
            this.label71 = new ZenbeVia.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label72 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipPin = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShipAddrs2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label73 = new ZenbeVia.Windows.Forms.Label();
            this.label74 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipAddrs1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label75 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipLocation = new ZenbeVia.Windows.Forms.TextBox();
            this.label76 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipGST = new ZenbeVia.Windows.Forms.TextBox();
            this.label77 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipName = new ZenbeVia.Windows.Forms.TextBox();
            this.label78 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespState = new ZenbeVia.Windows.Forms.TextBox();
            this.label63 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespPIN = new ZenbeVia.Windows.Forms.TextBox();
            this.label64 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespAddrs2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label65 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespAddrs1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label66 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespLocation = new ZenbeVia.Windows.Forms.TextBox();
            this.label67 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespGST = new ZenbeVia.Windows.Forms.TextBox();
            this.label68 = new ZenbeVia.Windows.Forms.Label();
            this.txtDespName = new ZenbeVia.Windows.Forms.TextBox();
            this.label69 = new ZenbeVia.Windows.Forms.Label();
            this.label70 = new ZenbeVia.Windows.Forms.Label();
            this.label62 = new ZenbeVia.Windows.Forms.Label();
            this.label61 = new ZenbeVia.Windows.Forms.Label();
            this.label60 = new ZenbeVia.Windows.Forms.Label();
            this.label59 = new ZenbeVia.Windows.Forms.Label();
            this.label58 = new ZenbeVia.Windows.Forms.Label();
            this.label57 = new ZenbeVia.Windows.Forms.Label();
            this.label56 = new ZenbeVia.Windows.Forms.Label();
            this.label55 = new ZenbeVia.Windows.Forms.Label();
            this.label54 = new ZenbeVia.Windows.Forms.Label();
            this.label52 = new ZenbeVia.Windows.Forms.Label();
            this.label51 = new ZenbeVia.Windows.Forms.Label();
            this.label50 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.dgItemDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dateTransDocdate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.comboVehicleType = new System.Windows.Forms.ComboBox();
            this.comboTransMode = new System.Windows.Forms.ComboBox();
            this.textTransDocNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.textVehicleNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.textTransID = new ZenbeVia.Windows.Forms.TextBox();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.textTransName = new ZenbeVia.Windows.Forms.TextBox();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.textDistance = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.textTotalInvoice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.textNonAdv = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.textCess = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.textIgst = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.textSgst = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.textCgst = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.textTotalValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.textOtherValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.textCustPIN = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.comboShiptoState = new System.Windows.Forms.ComboBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.comboCustState = new System.Windows.Forms.ComboBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.textCustAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.textCustAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.textCustPlace = new ZenbeVia.Windows.Forms.TextBox();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.textCustGSTIN = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.textCustName = new ZenbeVia.Windows.Forms.TextBox();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.textCompPin = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.comboDispState = new System.Windows.Forms.ComboBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.comboCompState = new System.Windows.Forms.ComboBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.textAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.textAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.textCompPlace = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.textCompGstin = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.textCompName = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.comboTransactionType = new System.Windows.Forms.ComboBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.DateDocDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.comboDocType = new System.Windows.Forms.ComboBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.comboSubSupplyType = new System.Windows.Forms.ComboBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.comboSupplyType = new System.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.textDocNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.chkTaxPro);
            this.panel1.Controls.Add(this.label84);
            this.panel1.Controls.Add(this.label83);
            this.panel1.Controls.Add(this.label82);
            this.panel1.Controls.Add(this.label81);
            this.panel1.Controls.Add(this.label80);
            this.panel1.Controls.Add(this.closeButton1);
            this.panel1.Controls.Add(this.label79);
            this.panel1.Controls.Add(this.txtShipState);
            this.panel1.Controls.Add(this.label71);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label72);
            this.panel1.Controls.Add(this.txtShipPin);
            this.panel1.Controls.Add(this.txtShipAddrs2);
            this.panel1.Controls.Add(this.label73);
            this.panel1.Controls.Add(this.label74);
            this.panel1.Controls.Add(this.txtShipAddrs1);
            this.panel1.Controls.Add(this.label75);
            this.panel1.Controls.Add(this.txtShipLocation);
            this.panel1.Controls.Add(this.label76);
            this.panel1.Controls.Add(this.txtShipGST);
            this.panel1.Controls.Add(this.label77);
            this.panel1.Controls.Add(this.txtShipName);
            this.panel1.Controls.Add(this.label78);
            this.panel1.Controls.Add(this.txtDespState);
            this.panel1.Controls.Add(this.label63);
            this.panel1.Controls.Add(this.txtDespPIN);
            this.panel1.Controls.Add(this.label64);
            this.panel1.Controls.Add(this.txtDespAddrs2);
            this.panel1.Controls.Add(this.label65);
            this.panel1.Controls.Add(this.txtDespAddrs1);
            this.panel1.Controls.Add(this.label66);
            this.panel1.Controls.Add(this.txtDespLocation);
            this.panel1.Controls.Add(this.label67);
            this.panel1.Controls.Add(this.txtDespGST);
            this.panel1.Controls.Add(this.label68);
            this.panel1.Controls.Add(this.txtDespName);
            this.panel1.Controls.Add(this.label69);
            this.panel1.Controls.Add(this.label70);
            this.panel1.Controls.Add(this.label62);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.label59);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.label56);
            this.panel1.Controls.Add(this.label55);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Controls.Add(this.label49);
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.dgItemDetails);
            this.panel1.Controls.Add(this.dateTransDocdate);
            this.panel1.Controls.Add(this.comboVehicleType);
            this.panel1.Controls.Add(this.comboTransMode);
            this.panel1.Controls.Add(this.textTransDocNumber);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.textVehicleNo);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.textTransID);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.textTransName);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.textDistance);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.textTotalInvoice);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.textNonAdv);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.textCess);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.textIgst);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.textSgst);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.textCgst);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.textTotalValue);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.textOtherValue);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.textCustPIN);
            this.panel1.Controls.Add(this.comboShiptoState);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.comboCustState);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.textCustAddress2);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.textCustAddress1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.textCustPlace);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.textCustGSTIN);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.textCustName);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.textCompPin);
            this.panel1.Controls.Add(this.comboDispState);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.comboCompState);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.textAddress2);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.textAddress1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.textCompPlace);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.textCompGstin);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.textCompName);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.comboTransactionType);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.DateDocDate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.comboDocType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboSubSupplyType);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboSupplyType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textDocNo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(3, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(931, 470);
            this.panel1.TabIndex = 1;
            // 
            // chkTaxPro
            // 
            this.chkTaxPro.Location = new System.Drawing.Point(512, 430);
            this.chkTaxPro.Name = "chkTaxPro";
            this.chkTaxPro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxPro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxPro.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkTaxPro.Properties.Appearance.Options.UseBackColor = true;
            this.chkTaxPro.Properties.Appearance.Options.UseFont = true;
            this.chkTaxPro.Properties.Appearance.Options.UseForeColor = true;
            this.chkTaxPro.Properties.Caption = "TaxPro Upload";
            this.chkTaxPro.Size = new System.Drawing.Size(107, 19);
            this.chkTaxPro.TabIndex = 205;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label84.ControlCode = null;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.Red;
            this.label84.Location = new System.Drawing.Point(277, 264);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(14, 17);
            this.label84.TabIndex = 203;
            this.label84.Text = "*";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label83.ControlCode = null;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.Red;
            this.label83.Location = new System.Drawing.Point(277, 246);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(14, 17);
            this.label83.TabIndex = 202;
            this.label83.Text = "*";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label82.ControlCode = null;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.ForeColor = System.Drawing.Color.Red;
            this.label82.Location = new System.Drawing.Point(52, 263);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(14, 17);
            this.label82.TabIndex = 201;
            this.label82.Text = "*";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label81.ControlCode = null;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.Red;
            this.label81.Location = new System.Drawing.Point(277, 139);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(14, 17);
            this.label81.TabIndex = 200;
            this.label81.Text = "*";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label80.ControlCode = null;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Red;
            this.label80.Location = new System.Drawing.Point(53, 156);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(14, 17);
            this.label80.TabIndex = 199;
            this.label80.Text = "*";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(625, 425);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 113;
            this.closeButton1.Tag = "";
            this.closeButton1.Text = "C&lose";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ControlCode = null;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(4, 1);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(107, 13);
            this.label79.TabIndex = 198;
            this.label79.Text = "Banner Information";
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
            this.txtShipState.Location = new System.Drawing.Point(828, 117);
            this.txtShipState.MaxLength = 3;
            this.txtShipState.Name = "txtShipState";
            this.txtShipState.Size = new System.Drawing.Size(96, 20);
            this.txtShipState.TabIndex = 189;
            this.txtShipState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ControlCode = null;
            this.label71.Location = new System.Drawing.Point(769, 121);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(60, 13);
            this.label71.TabIndex = 191;
            this.label71.Text = "Ship State :";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(711, 425);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(99, 29);
            this.btnGenerate.TabIndex = 112;
            this.btnGenerate.Text = "Pl&ace E-Way Bill";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ControlCode = null;
            this.label72.Location = new System.Drawing.Point(480, 121);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(66, 13);
            this.label72.TabIndex = 197;
            this.label72.Text = "Ship GSTIN :";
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
            this.txtShipPin.Location = new System.Drawing.Point(769, 184);
            this.txtShipPin.MaxLength = 6;
            this.txtShipPin.Name = "txtShipPin";
            this.txtShipPin.Size = new System.Drawing.Size(155, 20);
            this.txtShipPin.TabIndex = 188;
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
            this.txtShipAddrs2.Location = new System.Drawing.Point(552, 160);
            this.txtShipAddrs2.Name = "txtShipAddrs2";
            this.txtShipAddrs2.Size = new System.Drawing.Size(161, 20);
            this.txtShipAddrs2.TabIndex = 185;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ControlCode = null;
            this.label73.Location = new System.Drawing.Point(715, 188);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(53, 13);
            this.label73.TabIndex = 190;
            this.label73.Text = "Ship Pin :";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ControlCode = null;
            this.label74.Location = new System.Drawing.Point(480, 164);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(51, 13);
            this.label74.TabIndex = 196;
            this.label74.Text = "Addrs 2 :";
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
            this.txtShipAddrs1.Location = new System.Drawing.Point(552, 139);
            this.txtShipAddrs1.Name = "txtShipAddrs1";
            this.txtShipAddrs1.Size = new System.Drawing.Size(372, 20);
            this.txtShipAddrs1.TabIndex = 184;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ControlCode = null;
            this.label75.Location = new System.Drawing.Point(480, 143);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(51, 13);
            this.label75.TabIndex = 195;
            this.label75.Text = "Addrs 1 :";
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
            this.txtShipLocation.Location = new System.Drawing.Point(769, 162);
            this.txtShipLocation.Name = "txtShipLocation";
            this.txtShipLocation.Size = new System.Drawing.Size(155, 20);
            this.txtShipLocation.TabIndex = 187;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.ControlCode = null;
            this.label76.Location = new System.Drawing.Point(719, 164);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(48, 13);
            this.label76.TabIndex = 194;
            this.label76.Text = "Place :";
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
            this.txtShipGST.Location = new System.Drawing.Point(552, 184);
            this.txtShipGST.MaxLength = 15;
            this.txtShipGST.Name = "txtShipGST";
            this.txtShipGST.Size = new System.Drawing.Size(161, 20);
            this.txtShipGST.TabIndex = 186;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.ControlCode = null;
            this.label77.Location = new System.Drawing.Point(480, 188);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(40, 13);
            this.label77.TabIndex = 193;
            this.label77.Text = "GSTIN :";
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
            this.txtShipName.Location = new System.Drawing.Point(552, 117);
            this.txtShipName.Name = "txtShipName";
            this.txtShipName.Size = new System.Drawing.Size(216, 20);
            this.txtShipName.TabIndex = 183;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.ControlCode = null;
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(480, 105);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(94, 13);
            this.label78.TabIndex = 192;
            this.label78.Text = "Shipping Address";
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
            this.txtDespState.Location = new System.Drawing.Point(828, 19);
            this.txtDespState.MaxLength = 3;
            this.txtDespState.Name = "txtDespState";
            this.txtDespState.Size = new System.Drawing.Size(96, 20);
            this.txtDespState.TabIndex = 174;
            this.txtDespState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ControlCode = null;
            this.label63.Location = new System.Drawing.Point(769, 23);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(60, 13);
            this.label63.TabIndex = 182;
            this.label63.Text = "Desp State :";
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
            this.txtDespPIN.Location = new System.Drawing.Point(769, 85);
            this.txtDespPIN.MaxLength = 6;
            this.txtDespPIN.Name = "txtDespPIN";
            this.txtDespPIN.Size = new System.Drawing.Size(155, 20);
            this.txtDespPIN.TabIndex = 173;
            this.txtDespPIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ControlCode = null;
            this.label64.Location = new System.Drawing.Point(715, 89);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(53, 13);
            this.label64.TabIndex = 181;
            this.label64.Text = "Desp Pin :";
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
            this.txtDespAddrs2.Location = new System.Drawing.Point(552, 64);
            this.txtDespAddrs2.Name = "txtDespAddrs2";
            this.txtDespAddrs2.Size = new System.Drawing.Size(161, 20);
            this.txtDespAddrs2.TabIndex = 170;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ControlCode = null;
            this.label65.Location = new System.Drawing.Point(480, 68);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(51, 13);
            this.label65.TabIndex = 180;
            this.label65.Text = "Addrs 2 :";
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
            this.txtDespAddrs1.Location = new System.Drawing.Point(552, 42);
            this.txtDespAddrs1.Name = "txtDespAddrs1";
            this.txtDespAddrs1.Size = new System.Drawing.Size(372, 20);
            this.txtDespAddrs1.TabIndex = 169;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ControlCode = null;
            this.label66.Location = new System.Drawing.Point(480, 46);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(51, 13);
            this.label66.TabIndex = 179;
            this.label66.Text = "Addrs 1 :";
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
            this.txtDespLocation.Location = new System.Drawing.Point(769, 64);
            this.txtDespLocation.Name = "txtDespLocation";
            this.txtDespLocation.Size = new System.Drawing.Size(155, 20);
            this.txtDespLocation.TabIndex = 172;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ControlCode = null;
            this.label67.Location = new System.Drawing.Point(715, 68);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(48, 13);
            this.label67.TabIndex = 178;
            this.label67.Text = "Place :";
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
            this.txtDespGST.Location = new System.Drawing.Point(552, 85);
            this.txtDespGST.MaxLength = 15;
            this.txtDespGST.Name = "txtDespGST";
            this.txtDespGST.Size = new System.Drawing.Size(161, 20);
            this.txtDespGST.TabIndex = 171;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ControlCode = null;
            this.label68.Location = new System.Drawing.Point(480, 89);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(40, 13);
            this.label68.TabIndex = 177;
            this.label68.Text = "GSTIN :";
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
            this.txtDespName.Location = new System.Drawing.Point(552, 19);
            this.txtDespName.Name = "txtDespName";
            this.txtDespName.Size = new System.Drawing.Size(216, 20);
            this.txtDespName.TabIndex = 168;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ControlCode = null;
            this.label69.Location = new System.Drawing.Point(480, 23);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(66, 13);
            this.label69.TabIndex = 176;
            this.label69.Text = "Desp Name :";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ControlCode = null;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(480, 1);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(104, 13);
            this.label70.TabIndex = 175;
            this.label70.Text = "Dispatch From";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label62.ControlCode = null;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Red;
            this.label62.Location = new System.Drawing.Point(298, 20);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(14, 17);
            this.label62.TabIndex = 130;
            this.label62.Text = "*";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label61.ControlCode = null;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Red;
            this.label61.Location = new System.Drawing.Point(303, 65);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(14, 17);
            this.label61.TabIndex = 129;
            this.label61.Text = "*";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label60.ControlCode = null;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Red;
            this.label60.Location = new System.Drawing.Point(303, 42);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(14, 17);
            this.label60.TabIndex = 128;
            this.label60.Text = "*";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label59.ControlCode = null;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Red;
            this.label59.Location = new System.Drawing.Point(56, 67);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(14, 17);
            this.label59.TabIndex = 127;
            this.label59.Text = "*";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label58.ControlCode = null;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Red;
            this.label58.Location = new System.Drawing.Point(66, 47);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(14, 17);
            this.label58.TabIndex = 126;
            this.label58.Text = "*";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label57.ControlCode = null;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Red;
            this.label57.Location = new System.Drawing.Point(46, 246);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(14, 17);
            this.label57.TabIndex = 125;
            this.label57.Text = "*";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label56.ControlCode = null;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Red;
            this.label56.Location = new System.Drawing.Point(46, 139);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 17);
            this.label56.TabIndex = 124;
            this.label56.Text = "*";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label55.ControlCode = null;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Red;
            this.label55.Location = new System.Drawing.Point(560, 312);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(14, 17);
            this.label55.TabIndex = 123;
            this.label55.Text = "*";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label54.ControlCode = null;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Red;
            this.label54.Location = new System.Drawing.Point(57, 289);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(14, 17);
            this.label54.TabIndex = 122;
            this.label54.Text = "*";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label52.ControlCode = null;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Red;
            this.label52.Location = new System.Drawing.Point(62, 221);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(14, 17);
            this.label52.TabIndex = 120;
            this.label52.Text = "*";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label51.ControlCode = null;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(385, 220);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(14, 17);
            this.label51.TabIndex = 119;
            this.label51.Text = "*";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label50.ControlCode = null;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(383, 114);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(14, 17);
            this.label50.TabIndex = 118;
            this.label50.Text = "*";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label49.ControlCode = null;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Red;
            this.label49.Location = new System.Drawing.Point(277, 160);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(14, 17);
            this.label49.TabIndex = 117;
            this.label49.Text = "*";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label48.ControlCode = null;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(61, 185);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(14, 17);
            this.label48.TabIndex = 116;
            this.label48.Text = "*";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label47.ControlCode = null;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(65, 116);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(14, 17);
            this.label47.TabIndex = 115;
            this.label47.Text = "*";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(66, 20);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(14, 17);
            this.label46.TabIndex = 114;
            this.label46.Text = "*";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(561, 245);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(14, 17);
            this.label45.TabIndex = 113;
            this.label45.Text = "*";
            this.label45.Visible = false;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgItemDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgItemDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgItemDetails.GridViewCode = null;
            this.dgItemDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgItemDetails.Location = new System.Drawing.Point(7, 334);
            this.dgItemDetails.MoveToNextOnEnterKey = true;
            this.dgItemDetails.Name = "dgItemDetails";
            this.dgItemDetails.RequiredColumnIndex = 0;
            this.dgItemDetails.ShowAutoSummary = false;
            this.dgItemDetails.ShowInserRowButton = false;
            this.dgItemDetails.ShowSummaryRow = false;
            this.dgItemDetails.Size = new System.Drawing.Size(471, 130);
            this.dgItemDetails.TabIndex = 111;
            this.dgItemDetails.UserNavigation = false;
            // 
            // dateTransDocdate
            // 
            this.dateTransDocdate.AutoFoucsToNextControl = true;
            this.dateTransDocdate.ControlCode = null;
            this.dateTransDocdate.CustomFormat = "dd-MM-yyyy";
            this.dateTransDocdate.Enabled = false;
            this.dateTransDocdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTransDocdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTransDocdate.Location = new System.Drawing.Point(584, 357);
            this.dateTransDocdate.Name = "dateTransDocdate";
            this.dateTransDocdate.Size = new System.Drawing.Size(156, 21);
            this.dateTransDocdate.TabIndex = 110;
            // 
            // comboVehicleType
            // 
            this.comboVehicleType.DisplayMember = "DESCRIPTION";
            this.comboVehicleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVehicleType.FormattingEnabled = true;
            this.comboVehicleType.Location = new System.Drawing.Point(584, 335);
            this.comboVehicleType.Name = "comboVehicleType";
            this.comboVehicleType.Size = new System.Drawing.Size(156, 21);
            this.comboVehicleType.TabIndex = 109;
            this.comboVehicleType.ValueMember = "SYS_CODE";
            // 
            // comboTransMode
            // 
            this.comboTransMode.DisplayMember = "DESCRIPTION";
            this.comboTransMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTransMode.FormattingEnabled = true;
            this.comboTransMode.Location = new System.Drawing.Point(584, 221);
            this.comboTransMode.Name = "comboTransMode";
            this.comboTransMode.Size = new System.Drawing.Size(156, 21);
            this.comboTransMode.TabIndex = 108;
            this.comboTransMode.ValueMember = "SYS_CODE";
            // 
            // textTransDocNumber
            // 
            this.textTransDocNumber.AllowEmptyString = true;
            this.textTransDocNumber.AutoFocusToPreviousControl = true;
            this.textTransDocNumber.AutoFoucsToNextControl = true;
            this.textTransDocNumber.ControlCode = null;
            this.textTransDocNumber.ControlValue = null;
            this.textTransDocNumber.EnableSpecialChar = true;
            this.textTransDocNumber.HideSelection = false;
            this.textTransDocNumber.IsValueChanged = false;
            this.textTransDocNumber.Location = new System.Drawing.Point(584, 383);
            this.textTransDocNumber.MaxLength = 16;
            this.textTransDocNumber.Name = "textTransDocNumber";
            this.textTransDocNumber.Size = new System.Drawing.Size(156, 20);
            this.textTransDocNumber.TabIndex = 107;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(480, 387);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(97, 13);
            this.label36.TabIndex = 106;
            this.label36.Text = "Docu/Proforma No :";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(480, 361);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(86, 13);
            this.label37.TabIndex = 104;
            this.label37.Text = "Docu/Proforma :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(480, 338);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(69, 13);
            this.label38.TabIndex = 102;
            this.label38.Text = "Vechile Type :";
            // 
            // textVehicleNo
            // 
            this.textVehicleNo.AllowEmptyString = true;
            this.textVehicleNo.AutoFocusToPreviousControl = true;
            this.textVehicleNo.AutoFoucsToNextControl = true;
            this.textVehicleNo.ControlCode = null;
            this.textVehicleNo.ControlValue = null;
            this.textVehicleNo.EnableSpecialChar = true;
            this.textVehicleNo.HideSelection = false;
            this.textVehicleNo.IsValueChanged = false;
            this.textVehicleNo.Location = new System.Drawing.Point(584, 312);
            this.textVehicleNo.Name = "textVehicleNo";
            this.textVehicleNo.Size = new System.Drawing.Size(156, 20);
            this.textVehicleNo.TabIndex = 101;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(480, 316);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(82, 13);
            this.label39.TabIndex = 100;
            this.label39.Text = "Vechile Number :";
            // 
            // textTransID
            // 
            this.textTransID.AllowEmptyString = true;
            this.textTransID.AutoFocusToPreviousControl = true;
            this.textTransID.AutoFoucsToNextControl = true;
            this.textTransID.ControlCode = null;
            this.textTransID.ControlValue = null;
            this.textTransID.EnableSpecialChar = true;
            this.textTransID.HideSelection = false;
            this.textTransID.IsValueChanged = false;
            this.textTransID.Location = new System.Drawing.Point(584, 289);
            this.textTransID.MaxLength = 15;
            this.textTransID.Name = "textTransID";
            this.textTransID.Size = new System.Drawing.Size(156, 20);
            this.textTransID.TabIndex = 99;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(480, 293);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(86, 13);
            this.label40.TabIndex = 98;
            this.label40.Text = "Transporter ID :";
            // 
            // textTransName
            // 
            this.textTransName.AllowEmptyString = true;
            this.textTransName.AutoFocusToPreviousControl = true;
            this.textTransName.AutoFoucsToNextControl = true;
            this.textTransName.ControlCode = null;
            this.textTransName.ControlValue = null;
            this.textTransName.EnableSpecialChar = true;
            this.textTransName.HideSelection = false;
            this.textTransName.IsValueChanged = false;
            this.textTransName.Location = new System.Drawing.Point(584, 267);
            this.textTransName.Name = "textTransName";
            this.textTransName.Size = new System.Drawing.Size(156, 20);
            this.textTransName.TabIndex = 97;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(480, 271);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 13);
            this.label41.TabIndex = 96;
            this.label41.Text = "Trans Name :";
            // 
            // textDistance
            // 
            this.textDistance.AllowEmptyString = true;
            this.textDistance.AutoFocusToPreviousControl = true;
            this.textDistance.AutoFoucsToNextControl = true;
            this.textDistance.ControlCode = null;
            this.textDistance.ControlValue = null;
            this.textDistance.EnableSpecialChar = true;
            this.textDistance.HideSelection = false;
            this.textDistance.IsValueChanged = false;
            this.textDistance.Location = new System.Drawing.Point(584, 244);
            this.textDistance.Name = "textDistance";
            this.textDistance.Size = new System.Drawing.Size(156, 20);
            this.textDistance.TabIndex = 95;
            this.textDistance.Text = "0";
            this.textDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(480, 248);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(83, 13);
            this.label42.TabIndex = 94;
            this.label42.Text = "Approx Dist :";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Location = new System.Drawing.Point(480, 227);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(64, 13);
            this.label43.TabIndex = 92;
            this.label43.Text = "Trans Mode :";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(480, 207);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(104, 13);
            this.label44.TabIndex = 91;
            this.label44.Text = "Transportation Info";
            // 
            // textTotalInvoice
            // 
            this.textTotalInvoice.AllowEmptyString = true;
            this.textTotalInvoice.AutoFocusToPreviousControl = true;
            this.textTotalInvoice.AutoFoucsToNextControl = true;
            this.textTotalInvoice.ControlCode = null;
            this.textTotalInvoice.ControlValue = null;
            this.textTotalInvoice.Enabled = false;
            this.textTotalInvoice.EnableSpecialChar = true;
            this.textTotalInvoice.HideSelection = false;
            this.textTotalInvoice.IsValueChanged = false;
            this.textTotalInvoice.Location = new System.Drawing.Point(849, 383);
            this.textTotalInvoice.Name = "textTotalInvoice";
            this.textTotalInvoice.Size = new System.Drawing.Size(75, 20);
            this.textTotalInvoice.TabIndex = 90;
            this.textTotalInvoice.Text = "0";
            this.textTotalInvoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(747, 387);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(99, 13);
            this.label32.TabIndex = 89;
            this.label32.Text = "Total Invoice Value :";
            // 
            // textNonAdv
            // 
            this.textNonAdv.AllowEmptyString = true;
            this.textNonAdv.AutoFocusToPreviousControl = true;
            this.textNonAdv.AutoFoucsToNextControl = true;
            this.textNonAdv.ControlCode = null;
            this.textNonAdv.ControlValue = null;
            this.textNonAdv.EnableSpecialChar = true;
            this.textNonAdv.HideSelection = false;
            this.textNonAdv.IsValueChanged = false;
            this.textNonAdv.Location = new System.Drawing.Point(849, 357);
            this.textNonAdv.Name = "textNonAdv";
            this.textNonAdv.Size = new System.Drawing.Size(75, 20);
            this.textNonAdv.TabIndex = 88;
            this.textNonAdv.Text = "0";
            this.textNonAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Location = new System.Drawing.Point(777, 361);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(69, 13);
            this.label33.TabIndex = 87;
            this.label33.Text = "Non Advelorem :";
            // 
            // textCess
            // 
            this.textCess.AllowEmptyString = true;
            this.textCess.AutoFocusToPreviousControl = true;
            this.textCess.AutoFoucsToNextControl = true;
            this.textCess.ControlCode = null;
            this.textCess.ControlValue = null;
            this.textCess.EnableSpecialChar = true;
            this.textCess.HideSelection = false;
            this.textCess.IsValueChanged = false;
            this.textCess.Location = new System.Drawing.Point(849, 334);
            this.textCess.Name = "textCess";
            this.textCess.Size = new System.Drawing.Size(75, 20);
            this.textCess.TabIndex = 86;
            this.textCess.Text = "0";
            this.textCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(816, 337);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(30, 13);
            this.label34.TabIndex = 85;
            this.label34.Text = "Cess :";
            // 
            // textIgst
            // 
            this.textIgst.AllowEmptyString = true;
            this.textIgst.AutoFocusToPreviousControl = true;
            this.textIgst.AutoFoucsToNextControl = true;
            this.textIgst.ControlCode = null;
            this.textIgst.ControlValue = null;
            this.textIgst.Enabled = false;
            this.textIgst.EnableSpecialChar = true;
            this.textIgst.HideSelection = false;
            this.textIgst.IsValueChanged = false;
            this.textIgst.Location = new System.Drawing.Point(849, 312);
            this.textIgst.Name = "textIgst";
            this.textIgst.Size = new System.Drawing.Size(75, 20);
            this.textIgst.TabIndex = 84;
            this.textIgst.Text = "0";
            this.textIgst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(814, 316);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 13);
            this.label35.TabIndex = 83;
            this.label35.Text = "Igst :";
            // 
            // textSgst
            // 
            this.textSgst.AllowEmptyString = true;
            this.textSgst.AutoFocusToPreviousControl = true;
            this.textSgst.AutoFoucsToNextControl = true;
            this.textSgst.ControlCode = null;
            this.textSgst.ControlValue = null;
            this.textSgst.Enabled = false;
            this.textSgst.EnableSpecialChar = true;
            this.textSgst.HideSelection = false;
            this.textSgst.IsValueChanged = false;
            this.textSgst.Location = new System.Drawing.Point(849, 289);
            this.textSgst.Name = "textSgst";
            this.textSgst.Size = new System.Drawing.Size(75, 20);
            this.textSgst.TabIndex = 82;
            this.textSgst.Text = "0";
            this.textSgst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(810, 293);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 81;
            this.label31.Text = "Sgst :";
            // 
            // textCgst
            // 
            this.textCgst.AllowEmptyString = true;
            this.textCgst.AutoFocusToPreviousControl = true;
            this.textCgst.AutoFoucsToNextControl = true;
            this.textCgst.ControlCode = null;
            this.textCgst.ControlValue = null;
            this.textCgst.Enabled = false;
            this.textCgst.EnableSpecialChar = true;
            this.textCgst.HideSelection = false;
            this.textCgst.IsValueChanged = false;
            this.textCgst.Location = new System.Drawing.Point(849, 267);
            this.textCgst.Name = "textCgst";
            this.textCgst.Size = new System.Drawing.Size(75, 20);
            this.textCgst.TabIndex = 80;
            this.textCgst.Text = "0";
            this.textCgst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(810, 271);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 79;
            this.label30.Text = "Cgst :";
            // 
            // textTotalValue
            // 
            this.textTotalValue.AllowEmptyString = true;
            this.textTotalValue.AutoFocusToPreviousControl = true;
            this.textTotalValue.AutoFoucsToNextControl = true;
            this.textTotalValue.ControlCode = null;
            this.textTotalValue.ControlValue = null;
            this.textTotalValue.Enabled = false;
            this.textTotalValue.EnableSpecialChar = true;
            this.textTotalValue.HideSelection = false;
            this.textTotalValue.IsValueChanged = false;
            this.textTotalValue.Location = new System.Drawing.Point(849, 244);
            this.textTotalValue.Name = "textTotalValue";
            this.textTotalValue.Size = new System.Drawing.Size(75, 20);
            this.textTotalValue.TabIndex = 78;
            this.textTotalValue.Text = "0";
            this.textTotalValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Location = new System.Drawing.Point(785, 248);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 13);
            this.label29.TabIndex = 77;
            this.label29.Text = "Total Value :";
            // 
            // textOtherValue
            // 
            this.textOtherValue.AllowEmptyString = true;
            this.textOtherValue.AutoFocusToPreviousControl = true;
            this.textOtherValue.AutoFoucsToNextControl = true;
            this.textOtherValue.ControlCode = null;
            this.textOtherValue.ControlValue = null;
            this.textOtherValue.EnableSpecialChar = true;
            this.textOtherValue.HideSelection = false;
            this.textOtherValue.IsValueChanged = false;
            this.textOtherValue.Location = new System.Drawing.Point(849, 223);
            this.textOtherValue.Name = "textOtherValue";
            this.textOtherValue.Size = new System.Drawing.Size(75, 20);
            this.textOtherValue.TabIndex = 76;
            this.textOtherValue.Text = "0";
            this.textOtherValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(783, 226);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 13);
            this.label28.TabIndex = 75;
            this.label28.Text = "Other Value :";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(775, 207);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 13);
            this.label27.TabIndex = 74;
            this.label27.Text = "Value Details";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(4, 319);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 73;
            this.label26.Text = "Item Details";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(363, 225);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 13);
            this.label18.TabIndex = 71;
            this.label18.Text = "Pin :";
            // 
            // textCustPIN
            // 
            this.textCustPIN.AllowEmptyString = true;
            this.textCustPIN.AutoFocusToPreviousControl = true;
            this.textCustPIN.AutoFoucsToNextControl = true;
            this.textCustPIN.ControlCode = null;
            this.textCustPIN.ControlValue = null;
            this.textCustPIN.EnableSpecialChar = true;
            this.textCustPIN.HideSelection = false;
            this.textCustPIN.IsValueChanged = false;
            this.textCustPIN.Location = new System.Drawing.Point(399, 222);
            this.textCustPIN.MaxLength = 6;
            this.textCustPIN.Name = "textCustPIN";
            this.textCustPIN.Size = new System.Drawing.Size(67, 20);
            this.textCustPIN.TabIndex = 70;
            this.textCustPIN.Text = "0";
            this.textCustPIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCustPIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCustPIN_KeyPress);
            // 
            // comboShiptoState
            // 
            this.comboShiptoState.DisplayMember = "DESCRIPTION";
            this.comboShiptoState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboShiptoState.FormattingEnabled = true;
            this.comboShiptoState.Location = new System.Drawing.Point(293, 289);
            this.comboShiptoState.Name = "comboShiptoState";
            this.comboShiptoState.Size = new System.Drawing.Size(173, 21);
            this.comboShiptoState.TabIndex = 69;
            this.comboShiptoState.ValueMember = "SYS_CODE";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(218, 293);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 13);
            this.label19.TabIndex = 68;
            this.label19.Text = "Shipto State :";
            // 
            // comboCustState
            // 
            this.comboCustState.DisplayMember = "DESCRIPTION";
            this.comboCustState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCustState.FormattingEnabled = true;
            this.comboCustState.Location = new System.Drawing.Point(76, 289);
            this.comboCustState.Name = "comboCustState";
            this.comboCustState.Size = new System.Drawing.Size(138, 21);
            this.comboCustState.TabIndex = 67;
            this.comboCustState.ValueMember = "SYS_CODE";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(1, 293);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 13);
            this.label20.TabIndex = 66;
            this.label20.Text = "Bill to State";
            // 
            // textCustAddress2
            // 
            this.textCustAddress2.AllowEmptyString = true;
            this.textCustAddress2.AutoFocusToPreviousControl = true;
            this.textCustAddress2.AutoFoucsToNextControl = true;
            this.textCustAddress2.ControlCode = null;
            this.textCustAddress2.ControlValue = null;
            this.textCustAddress2.EnableSpecialChar = true;
            this.textCustAddress2.HideSelection = false;
            this.textCustAddress2.IsValueChanged = false;
            this.textCustAddress2.Location = new System.Drawing.Point(293, 267);
            this.textCustAddress2.Name = "textCustAddress2";
            this.textCustAddress2.Size = new System.Drawing.Size(173, 20);
            this.textCustAddress2.TabIndex = 65;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(228, 271);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 13);
            this.label21.TabIndex = 64;
            this.label21.Text = "Addrs 2 :";
            // 
            // textCustAddress1
            // 
            this.textCustAddress1.AllowEmptyString = true;
            this.textCustAddress1.AutoFocusToPreviousControl = true;
            this.textCustAddress1.AutoFoucsToNextControl = true;
            this.textCustAddress1.ControlCode = null;
            this.textCustAddress1.ControlValue = null;
            this.textCustAddress1.EnableSpecialChar = true;
            this.textCustAddress1.HideSelection = false;
            this.textCustAddress1.IsValueChanged = false;
            this.textCustAddress1.Location = new System.Drawing.Point(76, 267);
            this.textCustAddress1.Name = "textCustAddress1";
            this.textCustAddress1.Size = new System.Drawing.Size(138, 20);
            this.textCustAddress1.TabIndex = 63;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(1, 271);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 13);
            this.label22.TabIndex = 62;
            this.label22.Text = "Addrs 1 :";
            // 
            // textCustPlace
            // 
            this.textCustPlace.AllowEmptyString = true;
            this.textCustPlace.AutoFocusToPreviousControl = true;
            this.textCustPlace.AutoFoucsToNextControl = true;
            this.textCustPlace.ControlCode = null;
            this.textCustPlace.ControlValue = null;
            this.textCustPlace.EnableSpecialChar = true;
            this.textCustPlace.HideSelection = false;
            this.textCustPlace.IsValueChanged = false;
            this.textCustPlace.Location = new System.Drawing.Point(293, 244);
            this.textCustPlace.Name = "textCustPlace";
            this.textCustPlace.Size = new System.Drawing.Size(173, 20);
            this.textCustPlace.TabIndex = 61;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(246, 248);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(34, 13);
            this.label23.TabIndex = 60;
            this.label23.Text = "Place";
            // 
            // textCustGSTIN
            // 
            this.textCustGSTIN.AllowEmptyString = true;
            this.textCustGSTIN.AutoFocusToPreviousControl = true;
            this.textCustGSTIN.AutoFoucsToNextControl = true;
            this.textCustGSTIN.ControlCode = null;
            this.textCustGSTIN.ControlValue = null;
            this.textCustGSTIN.EnableSpecialChar = true;
            this.textCustGSTIN.HideSelection = false;
            this.textCustGSTIN.IsValueChanged = false;
            this.textCustGSTIN.Location = new System.Drawing.Point(76, 244);
            this.textCustGSTIN.MaxLength = 15;
            this.textCustGSTIN.Name = "textCustGSTIN";
            this.textCustGSTIN.Size = new System.Drawing.Size(138, 20);
            this.textCustGSTIN.TabIndex = 59;
            this.textCustGSTIN.Leave += new System.EventHandler(this.textCustGSTIN_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(1, 248);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 58;
            this.label24.Text = "GSTIN :";
            // 
            // textCustName
            // 
            this.textCustName.AllowEmptyString = true;
            this.textCustName.AutoFocusToPreviousControl = true;
            this.textCustName.AutoFoucsToNextControl = true;
            this.textCustName.ControlCode = null;
            this.textCustName.ControlValue = null;
            this.textCustName.EnableSpecialChar = true;
            this.textCustName.HideSelection = false;
            this.textCustName.IsValueChanged = false;
            this.textCustName.Location = new System.Drawing.Point(76, 222);
            this.textCustName.MaxLength = 200;
            this.textCustName.Name = "textCustName";
            this.textCustName.Size = new System.Drawing.Size(286, 20);
            this.textCustName.TabIndex = 57;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(1, 225);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 13);
            this.label25.TabIndex = 56;
            this.label25.Text = "Cust Name :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(4, 207);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 13);
            this.label17.TabIndex = 55;
            this.label17.Text = "Bill To Information";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(361, 121);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 13);
            this.label16.TabIndex = 54;
            this.label16.Text = "Pin :";
            // 
            // textCompPin
            // 
            this.textCompPin.AllowEmptyString = true;
            this.textCompPin.AutoFocusToPreviousControl = true;
            this.textCompPin.AutoFoucsToNextControl = true;
            this.textCompPin.ControlCode = null;
            this.textCompPin.ControlValue = null;
            this.textCompPin.EnableSpecialChar = true;
            this.textCompPin.HideSelection = false;
            this.textCompPin.IsValueChanged = false;
            this.textCompPin.Location = new System.Drawing.Point(399, 117);
            this.textCompPin.MaxLength = 6;
            this.textCompPin.Name = "textCompPin";
            this.textCompPin.Size = new System.Drawing.Size(67, 20);
            this.textCompPin.TabIndex = 53;
            this.textCompPin.Text = "0";
            this.textCompPin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCompPin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCompPin_KeyPress);
            // 
            // comboDispState
            // 
            this.comboDispState.DisplayMember = "DESCRIPTION";
            this.comboDispState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDispState.FormattingEnabled = true;
            this.comboDispState.Location = new System.Drawing.Point(293, 184);
            this.comboDispState.Name = "comboDispState";
            this.comboDispState.Size = new System.Drawing.Size(173, 21);
            this.comboDispState.TabIndex = 52;
            this.comboDispState.ValueMember = "SYS_CODE";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(224, 188);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 13);
            this.label15.TabIndex = 51;
            this.label15.Text = "Disp.State";
            // 
            // comboCompState
            // 
            this.comboCompState.DisplayMember = "DESCRIPTION";
            this.comboCompState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCompState.FormattingEnabled = true;
            this.comboCompState.Location = new System.Drawing.Point(79, 184);
            this.comboCompState.Name = "comboCompState";
            this.comboCompState.Size = new System.Drawing.Size(145, 21);
            this.comboCompState.TabIndex = 50;
            this.comboCompState.ValueMember = "SYS_CODE";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(4, 188);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 13);
            this.label14.TabIndex = 49;
            this.label14.Text = "Dispatch to";
            // 
            // textAddress2
            // 
            this.textAddress2.AllowEmptyString = true;
            this.textAddress2.AutoFocusToPreviousControl = true;
            this.textAddress2.AutoFoucsToNextControl = true;
            this.textAddress2.ControlCode = null;
            this.textAddress2.ControlValue = null;
            this.textAddress2.EnableSpecialChar = true;
            this.textAddress2.HideSelection = false;
            this.textAddress2.IsValueChanged = false;
            this.textAddress2.Location = new System.Drawing.Point(293, 161);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Size = new System.Drawing.Size(173, 20);
            this.textAddress2.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(229, 164);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 47;
            this.label13.Text = "Addrs 2 :";
            // 
            // textAddress1
            // 
            this.textAddress1.AllowEmptyString = true;
            this.textAddress1.AutoFocusToPreviousControl = true;
            this.textAddress1.AutoFoucsToNextControl = true;
            this.textAddress1.ControlCode = null;
            this.textAddress1.ControlValue = null;
            this.textAddress1.EnableSpecialChar = true;
            this.textAddress1.HideSelection = false;
            this.textAddress1.IsValueChanged = false;
            this.textAddress1.Location = new System.Drawing.Point(79, 161);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Size = new System.Drawing.Size(145, 20);
            this.textAddress1.TabIndex = 46;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(4, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 45;
            this.label12.Text = "Addrs 1 :";
            // 
            // textCompPlace
            // 
            this.textCompPlace.AllowEmptyString = true;
            this.textCompPlace.AutoFocusToPreviousControl = true;
            this.textCompPlace.AutoFoucsToNextControl = true;
            this.textCompPlace.ControlCode = null;
            this.textCompPlace.ControlValue = null;
            this.textCompPlace.EnableSpecialChar = true;
            this.textCompPlace.HideSelection = false;
            this.textCompPlace.IsValueChanged = false;
            this.textCompPlace.Location = new System.Drawing.Point(293, 139);
            this.textCompPlace.Name = "textCompPlace";
            this.textCompPlace.Size = new System.Drawing.Size(173, 20);
            this.textCompPlace.TabIndex = 44;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(246, 143);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "Place";
            // 
            // textCompGstin
            // 
            this.textCompGstin.AllowEmptyString = true;
            this.textCompGstin.AutoFocusToPreviousControl = true;
            this.textCompGstin.AutoFoucsToNextControl = true;
            this.textCompGstin.ControlCode = null;
            this.textCompGstin.ControlValue = null;
            this.textCompGstin.EnableSpecialChar = true;
            this.textCompGstin.HideSelection = false;
            this.textCompGstin.IsValueChanged = false;
            this.textCompGstin.Location = new System.Drawing.Point(79, 139);
            this.textCompGstin.MaxLength = 15;
            this.textCompGstin.Name = "textCompGstin";
            this.textCompGstin.Size = new System.Drawing.Size(145, 20);
            this.textCompGstin.TabIndex = 42;
            this.textCompGstin.Leave += new System.EventHandler(this.textCompGstin_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(4, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 41;
            this.label10.Text = "GSTIN :";
            // 
            // textCompName
            // 
            this.textCompName.AllowEmptyString = true;
            this.textCompName.AutoFocusToPreviousControl = true;
            this.textCompName.AutoFoucsToNextControl = true;
            this.textCompName.ControlCode = null;
            this.textCompName.ControlValue = null;
            this.textCompName.EnableSpecialChar = true;
            this.textCompName.HideSelection = false;
            this.textCompName.IsValueChanged = false;
            this.textCompName.Location = new System.Drawing.Point(79, 117);
            this.textCompName.MaxLength = 200;
            this.textCompName.Name = "textCompName";
            this.textCompName.Size = new System.Drawing.Size(282, 20);
            this.textCompName.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(1, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Disp.Name :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "Dispatch From";
            // 
            // comboTransactionType
            // 
            this.comboTransactionType.DisplayMember = "Description";
            this.comboTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTransactionType.FormattingEnabled = true;
            this.comboTransactionType.Location = new System.Drawing.Point(317, 64);
            this.comboTransactionType.Name = "comboTransactionType";
            this.comboTransactionType.Size = new System.Drawing.Size(149, 21);
            this.comboTransactionType.TabIndex = 37;
            this.comboTransactionType.ValueMember = "SYS_CODE";
            this.comboTransactionType.SelectedIndexChanged += new System.EventHandler(this.comboTransactionType_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(220, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Transaction Type";
            // 
            // DateDocDate
            // 
            this.DateDocDate.AutoFoucsToNextControl = true;
            this.DateDocDate.ControlCode = null;
            this.DateDocDate.CustomFormat = "dd-MM-yyyy";
            this.DateDocDate.Enabled = false;
            this.DateDocDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateDocDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateDocDate.Location = new System.Drawing.Point(317, 19);
            this.DateDocDate.Name = "DateDocDate";
            this.DateDocDate.Size = new System.Drawing.Size(149, 21);
            this.DateDocDate.TabIndex = 35;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(269, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Date :";
            // 
            // comboDocType
            // 
            this.comboDocType.DisplayMember = "Description";
            this.comboDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDocType.FormattingEnabled = true;
            this.comboDocType.Location = new System.Drawing.Point(80, 64);
            this.comboDocType.Name = "comboDocType";
            this.comboDocType.Size = new System.Drawing.Size(138, 21);
            this.comboDocType.TabIndex = 8;
            this.comboDocType.ValueMember = "SYS_CODE";
            this.comboDocType.SelectedIndexChanged += new System.EventHandler(this.comboDocType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(4, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Doc. Type";
            // 
            // comboSubSupplyType
            // 
            this.comboSubSupplyType.DisplayMember = "Description";
            this.comboSubSupplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubSupplyType.FormattingEnabled = true;
            this.comboSubSupplyType.Location = new System.Drawing.Point(317, 42);
            this.comboSubSupplyType.Name = "comboSubSupplyType";
            this.comboSubSupplyType.Size = new System.Drawing.Size(149, 21);
            this.comboSubSupplyType.TabIndex = 6;
            this.comboSubSupplyType.ValueMember = "SYS_CODE";
            this.comboSubSupplyType.SelectedIndexChanged += new System.EventHandler(this.comboSubSupplyType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(218, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Sub Supply type";
            // 
            // comboSupplyType
            // 
            this.comboSupplyType.DisplayMember = "Description";
            this.comboSupplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSupplyType.FormattingEnabled = true;
            this.comboSupplyType.Location = new System.Drawing.Point(80, 42);
            this.comboSupplyType.Name = "comboSupplyType";
            this.comboSupplyType.Size = new System.Drawing.Size(138, 21);
            this.comboSupplyType.TabIndex = 4;
            this.comboSupplyType.ValueMember = "SYS_CODE";
            this.comboSupplyType.SelectedIndexChanged += new System.EventHandler(this.comboSupplyType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(4, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Supply Type";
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
            this.textDocNo.Location = new System.Drawing.Point(80, 19);
            this.textDocNo.Name = "textDocNo";
            this.textDocNo.ReadOnly = true;
            this.textDocNo.Size = new System.Drawing.Size(138, 20);
            this.textDocNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(4, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Doc. Number";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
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
            this.labelControl1.Size = new System.Drawing.Size(937, 38);
            this.labelControl1.TabIndex = 74;
            this.labelControl1.Text = "E-Way Bill Transaction Entry";
            // 
            // frmEWayBillEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 517);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEWayBillEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Way Bill Transaction Entry";
            this.Load += new System.EventHandler(this.frmEWayBillEntry_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemDetails)).EndInit();
            this.ResumeLayout(false);

        }
#endregion
    }
}
