namespace JalroNia.Inventory.Transactions
{
    partial class frmEditSalesReceipt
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlblEditSalesReceipt = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.grpDetails = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnDiscMinus = new ZenbeVia.Windows.Forms.Button();
            this.cmdDiscAdd = new ZenbeVia.Windows.Forms.Button();
            this.grpDiscMode = new ZenbeVia.Windows.Forms.GroupBox();
            this.rbtnDiscMode10 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnDiscMode1 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnDiscMode5 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnNone = new ZenbeVia.Windows.Forms.RadioButton();
            this.lblNetTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblBalanceToPay = new ZenbeVia.Windows.Forms.Label();
            this.txtBalanceToPay = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.txtParty = new ZenbeVia.Windows.Forms.TextBox();
            this.txtReturnAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtNetTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblBillDiscPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblCashReceived = new ZenbeVia.Windows.Forms.Label();
            this.txtTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtGrandTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblReturnAmount = new ZenbeVia.Windows.Forms.Label();
            this.lblRoundOff = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtBillDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtBillDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.pnlKeyPad = new ZenbeVia.Windows.Forms.Panel();
            this.btnKeypadComma = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad0 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadClear = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadEnter = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad7 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad4 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad1 = new ZenbeVia.Windows.Forms.Button();
            this.btnAddToDiscount = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadBackSpace = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad9 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad6 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad3 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadDelete = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadDot = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad8 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad5 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad2 = new ZenbeVia.Windows.Forms.Button();
            this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
            this.chkPrintReceiptWhileSaving = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            this.grpDetails.SuspendLayout();
            this.grpDiscMode.SuspendLayout();
            this.pnlKeyPad.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlblEditSalesReceipt
            // 
            this.tlblEditSalesReceipt.AutoSize = true;
            this.tlblEditSalesReceipt.ControlCode = null;
            this.tlblEditSalesReceipt.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.tlblEditSalesReceipt.ForeColor = System.Drawing.Color.Blue;
            this.tlblEditSalesReceipt.Location = new System.Drawing.Point(143, 9);
            this.tlblEditSalesReceipt.Name = "tlblEditSalesReceipt";
            this.tlblEditSalesReceipt.Size = new System.Drawing.Size(197, 26);
            this.tlblEditSalesReceipt.TabIndex = 0;
            this.tlblEditSalesReceipt.Text = "Edit Sales Receipt";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-58, 38);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(598, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-45, 486);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(563, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(196, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 45);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.Image = global::JalroNia.Properties.Resources.Open_16x16;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(293, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 45);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpDetails
            // 
            this.grpDetails.ControlCode = null;
            this.grpDetails.Controls.Add(this.btnDiscMinus);
            this.grpDetails.Controls.Add(this.cmdDiscAdd);
            this.grpDetails.Controls.Add(this.grpDiscMode);
            this.grpDetails.Controls.Add(this.lblNetTotal);
            this.grpDetails.Controls.Add(this.lblBalanceToPay);
            this.grpDetails.Controls.Add(this.txtBalanceToPay);
            this.grpDetails.Controls.Add(this.lblGrandTotal);
            this.grpDetails.Controls.Add(this.txtParty);
            this.grpDetails.Controls.Add(this.txtReturnAmount);
            this.grpDetails.Controls.Add(this.txtCashRcvd);
            this.grpDetails.Controls.Add(this.txtNetTotal);
            this.grpDetails.Controls.Add(this.lblBillDiscPerc);
            this.grpDetails.Controls.Add(this.lblCashReceived);
            this.grpDetails.Controls.Add(this.txtTotal);
            this.grpDetails.Controls.Add(this.txtGrandTotal);
            this.grpDetails.Controls.Add(this.lblParty);
            this.grpDetails.Controls.Add(this.lblTotal);
            this.grpDetails.Controls.Add(this.lblReturnAmount);
            this.grpDetails.Controls.Add(this.lblRoundOff);
            this.grpDetails.Controls.Add(this.txtRoundAmount);
            this.grpDetails.Controls.Add(this.txtBillDiscPerc);
            this.grpDetails.Controls.Add(this.txtBillDisc);
            this.grpDetails.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grpDetails.Location = new System.Drawing.Point(9, 64);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(255, 416);
            this.grpDetails.TabIndex = 105;
            this.grpDetails.TabStop = false;
            // 
            // btnDiscMinus
            // 
            this.btnDiscMinus.ButtonValue = null;
            this.btnDiscMinus.ControlCode = null;
            this.btnDiscMinus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDiscMinus.Location = new System.Drawing.Point(95, 332);
            this.btnDiscMinus.Name = "btnDiscMinus";
            this.btnDiscMinus.Size = new System.Drawing.Size(47, 38);
            this.btnDiscMinus.TabIndex = 65;
            this.btnDiscMinus.Text = "-";
            this.btnDiscMinus.UseVisualStyleBackColor = true;
            // 
            // cmdDiscAdd
            // 
            this.cmdDiscAdd.ButtonValue = null;
            this.cmdDiscAdd.ControlCode = null;
            this.cmdDiscAdd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDiscAdd.Location = new System.Drawing.Point(95, 372);
            this.cmdDiscAdd.Name = "cmdDiscAdd";
            this.cmdDiscAdd.Size = new System.Drawing.Size(47, 38);
            this.cmdDiscAdd.TabIndex = 64;
            this.cmdDiscAdd.Text = "+";
            this.cmdDiscAdd.UseVisualStyleBackColor = true;
            // 
            // grpDiscMode
            // 
            this.grpDiscMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpDiscMode.ControlCode = null;
            this.grpDiscMode.Controls.Add(this.rbtnDiscMode10);
            this.grpDiscMode.Controls.Add(this.rbtnDiscMode1);
            this.grpDiscMode.Controls.Add(this.rbtnDiscMode5);
            this.grpDiscMode.Controls.Add(this.rbtnNone);
            this.grpDiscMode.Location = new System.Drawing.Point(7, 0);
            this.grpDiscMode.Name = "grpDiscMode";
            this.grpDiscMode.Size = new System.Drawing.Size(240, 71);
            this.grpDiscMode.TabIndex = 63;
            this.grpDiscMode.TabStop = false;
            this.grpDiscMode.Text = "Discount Mode";
            // 
            // rbtnDiscMode10
            // 
            this.rbtnDiscMode10.AutoFoucsToNextControl = true;
            this.rbtnDiscMode10.AutoSize = true;
            this.rbtnDiscMode10.BackColor = System.Drawing.Color.Transparent;
            this.rbtnDiscMode10.ControlCode = null;
            this.rbtnDiscMode10.ControlValue = null;
            this.rbtnDiscMode10.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbtnDiscMode10.Location = new System.Drawing.Point(160, 44);
            this.rbtnDiscMode10.Name = "rbtnDiscMode10";
            this.rbtnDiscMode10.Size = new System.Drawing.Size(48, 28);
            this.rbtnDiscMode10.TabIndex = 0;
            this.rbtnDiscMode10.Text = "10";
            this.rbtnDiscMode10.UseVisualStyleBackColor = false;
            this.rbtnDiscMode10.CheckedChanged += new System.EventHandler(this.rbtnDiscMode10_CheckedChanged);
            // 
            // rbtnDiscMode1
            // 
            this.rbtnDiscMode1.AutoFoucsToNextControl = true;
            this.rbtnDiscMode1.AutoSize = true;
            this.rbtnDiscMode1.BackColor = System.Drawing.Color.Transparent;
            this.rbtnDiscMode1.ControlCode = null;
            this.rbtnDiscMode1.ControlValue = null;
            this.rbtnDiscMode1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbtnDiscMode1.Location = new System.Drawing.Point(160, 9);
            this.rbtnDiscMode1.Name = "rbtnDiscMode1";
            this.rbtnDiscMode1.Size = new System.Drawing.Size(38, 28);
            this.rbtnDiscMode1.TabIndex = 0;
            this.rbtnDiscMode1.Text = "1";
            this.rbtnDiscMode1.UseVisualStyleBackColor = false;
            this.rbtnDiscMode1.CheckedChanged += new System.EventHandler(this.rbtnDiscMode1_CheckedChanged);
            // 
            // rbtnDiscMode5
            // 
            this.rbtnDiscMode5.AutoFoucsToNextControl = true;
            this.rbtnDiscMode5.AutoSize = true;
            this.rbtnDiscMode5.BackColor = System.Drawing.Color.Transparent;
            this.rbtnDiscMode5.ControlCode = null;
            this.rbtnDiscMode5.ControlValue = null;
            this.rbtnDiscMode5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbtnDiscMode5.Location = new System.Drawing.Point(13, 44);
            this.rbtnDiscMode5.Name = "rbtnDiscMode5";
            this.rbtnDiscMode5.Size = new System.Drawing.Size(38, 28);
            this.rbtnDiscMode5.TabIndex = 0;
            this.rbtnDiscMode5.TabStop = true;
            this.rbtnDiscMode5.Text = "5";
            this.rbtnDiscMode5.UseVisualStyleBackColor = false;
            this.rbtnDiscMode5.CheckedChanged += new System.EventHandler(this.rbtnDiscMode5_CheckedChanged);
            // 
            // rbtnNone
            // 
            this.rbtnNone.AutoFoucsToNextControl = true;
            this.rbtnNone.AutoSize = true;
            this.rbtnNone.BackColor = System.Drawing.Color.Transparent;
            this.rbtnNone.Checked = true;
            this.rbtnNone.ControlCode = null;
            this.rbtnNone.ControlValue = null;
            this.rbtnNone.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbtnNone.Location = new System.Drawing.Point(13, 9);
            this.rbtnNone.Name = "rbtnNone";
            this.rbtnNone.Size = new System.Drawing.Size(75, 28);
            this.rbtnNone.TabIndex = 0;
            this.rbtnNone.TabStop = true;
            this.rbtnNone.Text = "None";
            this.rbtnNone.UseVisualStyleBackColor = false;
            this.rbtnNone.CheckedChanged += new System.EventHandler(this.rbtnNone_CheckedChanged);
            // 
            // lblNetTotal
            // 
            this.lblNetTotal.AutoSize = true;
            this.lblNetTotal.ControlCode = null;
            this.lblNetTotal.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblNetTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetTotal.Location = new System.Drawing.Point(3, 111);
            this.lblNetTotal.Name = "lblNetTotal";
            this.lblNetTotal.Size = new System.Drawing.Size(56, 15);
            this.lblNetTotal.TabIndex = 53;
            this.lblNetTotal.Text = "Net Total";
            // 
            // lblBalanceToPay
            // 
            this.lblBalanceToPay.AutoSize = true;
            this.lblBalanceToPay.ControlCode = null;
            this.lblBalanceToPay.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblBalanceToPay.Location = new System.Drawing.Point(3, 384);
            this.lblBalanceToPay.Name = "lblBalanceToPay";
            this.lblBalanceToPay.Size = new System.Drawing.Size(88, 15);
            this.lblBalanceToPay.TabIndex = 60;
            this.lblBalanceToPay.Text = "Balance To Pay";
            // 
            // txtBalanceToPay
            // 
            this.txtBalanceToPay.AllowEmptyString = true;
            this.txtBalanceToPay.AutoFocusToPreviousControl = true;
            this.txtBalanceToPay.AutoFoucsToNextControl = true;
            this.txtBalanceToPay.BackColor = System.Drawing.SystemColors.Window;
            this.txtBalanceToPay.ControlCode = null;
            this.txtBalanceToPay.ControlValue = null;
            this.txtBalanceToPay.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBalanceToPay.ForeColor = System.Drawing.Color.Red;
            this.txtBalanceToPay.HideSelection = false;
            this.txtBalanceToPay.Location = new System.Drawing.Point(143, 374);
            this.txtBalanceToPay.Name = "txtBalanceToPay";
            this.txtBalanceToPay.ReadOnly = true;
            this.txtBalanceToPay.Size = new System.Drawing.Size(104, 35);
            this.txtBalanceToPay.TabIndex = 61;
            this.txtBalanceToPay.Text = "0.00";
            this.txtBalanceToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(3, 307);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(95, 13);
            this.lblGrandTotal.TabIndex = 57;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // txtParty
            // 
            this.txtParty.AllowEmptyString = true;
            this.txtParty.AutoFocusToPreviousControl = true;
            this.txtParty.AutoFoucsToNextControl = true;
            this.txtParty.BackColor = System.Drawing.SystemColors.Window;
            this.txtParty.ControlCode = null;
            this.txtParty.ControlValue = null;
            this.txtParty.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtParty.HideSelection = false;
            this.txtParty.Location = new System.Drawing.Point(99, 75);
            this.txtParty.Name = "txtParty";
            this.txtParty.ReadOnly = true;
            this.txtParty.Size = new System.Drawing.Size(149, 22);
            this.txtParty.TabIndex = 6;
            // 
            // txtReturnAmount
            // 
            this.txtReturnAmount.AllowEmptyString = true;
            this.txtReturnAmount.AutoFocusToPreviousControl = true;
            this.txtReturnAmount.AutoFoucsToNextControl = true;
            this.txtReturnAmount.ControlCode = null;
            this.txtReturnAmount.ControlValue = null;
            this.txtReturnAmount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtReturnAmount.HideSelection = false;
            this.txtReturnAmount.Location = new System.Drawing.Point(99, 257);
            this.txtReturnAmount.Name = "txtReturnAmount";
            this.txtReturnAmount.Size = new System.Drawing.Size(149, 35);
            this.txtReturnAmount.TabIndex = 6;
            this.txtReturnAmount.Text = "0.00";
            this.txtReturnAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReturnAmount.TextChanged += new System.EventHandler(this.txtReturnAmount_TextChanged);
            this.txtReturnAmount.Enter += new System.EventHandler(this.txtReturnAmount_Enter);
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(143, 335);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(105, 35);
            this.txtCashRcvd.TabIndex = 7;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            this.txtCashRcvd.Enter += new System.EventHandler(this.txtCashRcvd_Enter);
            this.txtCashRcvd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashRcvd_KeyDown);
            // 
            // txtNetTotal
            // 
            this.txtNetTotal.AllowEmptyString = true;
            this.txtNetTotal.AutoFocusToPreviousControl = true;
            this.txtNetTotal.AutoFoucsToNextControl = true;
            this.txtNetTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNetTotal.ControlCode = null;
            this.txtNetTotal.ControlValue = null;
            this.txtNetTotal.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNetTotal.HideSelection = false;
            this.txtNetTotal.Location = new System.Drawing.Point(99, 101);
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.ReadOnly = true;
            this.txtNetTotal.Size = new System.Drawing.Size(149, 35);
            this.txtNetTotal.TabIndex = 54;
            this.txtNetTotal.Text = "0.00";
            this.txtNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBillDiscPerc
            // 
            this.lblBillDiscPerc.AutoSize = true;
            this.lblBillDiscPerc.ControlCode = null;
            this.lblBillDiscPerc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblBillDiscPerc.Location = new System.Drawing.Point(3, 150);
            this.lblBillDiscPerc.Name = "lblBillDiscPerc";
            this.lblBillDiscPerc.Size = new System.Drawing.Size(69, 15);
            this.lblBillDiscPerc.TabIndex = 55;
            this.lblBillDiscPerc.Text = "Bill Disc %";
            // 
            // lblCashReceived
            // 
            this.lblCashReceived.AutoSize = true;
            this.lblCashReceived.ControlCode = null;
            this.lblCashReceived.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblCashReceived.Location = new System.Drawing.Point(3, 345);
            this.lblCashReceived.Name = "lblCashReceived";
            this.lblCashReceived.Size = new System.Drawing.Size(89, 15);
            this.lblCashReceived.TabIndex = 59;
            this.lblCashReceived.Text = "Cash Received";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowEmptyString = true;
            this.txtTotal.AutoFocusToPreviousControl = true;
            this.txtTotal.AutoFoucsToNextControl = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.ControlCode = null;
            this.txtTotal.ControlValue = null;
            this.txtTotal.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotal.HideSelection = false;
            this.txtTotal.Location = new System.Drawing.Point(99, 179);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(149, 35);
            this.txtTotal.TabIndex = 58;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.AllowEmptyString = true;
            this.txtGrandTotal.AutoFocusToPreviousControl = true;
            this.txtGrandTotal.AutoFoucsToNextControl = true;
            this.txtGrandTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrandTotal.ControlCode = null;
            this.txtGrandTotal.ControlValue = null;
            this.txtGrandTotal.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtGrandTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrandTotal.HideSelection = false;
            this.txtGrandTotal.Location = new System.Drawing.Point(99, 296);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.Size = new System.Drawing.Size(149, 35);
            this.txtGrandTotal.TabIndex = 58;
            this.txtGrandTotal.Text = "0.00";
            this.txtGrandTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrandTotal.TextChanged += new System.EventHandler(this.txtGrandTotal_TextChanged);
            this.txtGrandTotal.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtGrandTotal_MouseDoubleClick);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblParty.Location = new System.Drawing.Point(3, 79);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 0;
            this.lblParty.Text = "Party";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblTotal.Location = new System.Drawing.Point(3, 189);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 15);
            this.lblTotal.TabIndex = 56;
            this.lblTotal.Text = "Total";
            // 
            // lblReturnAmount
            // 
            this.lblReturnAmount.AutoSize = true;
            this.lblReturnAmount.ControlCode = null;
            this.lblReturnAmount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblReturnAmount.Location = new System.Drawing.Point(3, 267);
            this.lblReturnAmount.Name = "lblReturnAmount";
            this.lblReturnAmount.Size = new System.Drawing.Size(89, 15);
            this.lblReturnAmount.TabIndex = 56;
            this.lblReturnAmount.Text = "Return Amount";
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.ControlCode = null;
            this.lblRoundOff.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.lblRoundOff.Location = new System.Drawing.Point(3, 228);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(62, 15);
            this.lblRoundOff.TabIndex = 56;
            this.lblRoundOff.Text = "Round Off";
            // 
            // txtRoundAmount
            // 
            this.txtRoundAmount.AllowEmptyString = true;
            this.txtRoundAmount.AutoFocusToPreviousControl = true;
            this.txtRoundAmount.AutoFoucsToNextControl = true;
            this.txtRoundAmount.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundAmount.ControlCode = null;
            this.txtRoundAmount.ControlValue = null;
            this.txtRoundAmount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRoundAmount.HideSelection = false;
            this.txtRoundAmount.Location = new System.Drawing.Point(99, 218);
            this.txtRoundAmount.Name = "txtRoundAmount";
            this.txtRoundAmount.ReadOnly = true;
            this.txtRoundAmount.Size = new System.Drawing.Size(149, 35);
            this.txtRoundAmount.TabIndex = 62;
            this.txtRoundAmount.Text = "0.00";
            this.txtRoundAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillDiscPerc
            // 
            this.txtBillDiscPerc.AllowEmptyString = true;
            this.txtBillDiscPerc.AutoFocusToPreviousControl = true;
            this.txtBillDiscPerc.AutoFoucsToNextControl = true;
            this.txtBillDiscPerc.BackColor = System.Drawing.Color.White;
            this.txtBillDiscPerc.ControlCode = null;
            this.txtBillDiscPerc.ControlValue = null;
            this.txtBillDiscPerc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBillDiscPerc.HideSelection = false;
            this.txtBillDiscPerc.Location = new System.Drawing.Point(99, 140);
            this.txtBillDiscPerc.Name = "txtBillDiscPerc";
            this.txtBillDiscPerc.Size = new System.Drawing.Size(65, 35);
            this.txtBillDiscPerc.TabIndex = 4;
            this.txtBillDiscPerc.Text = "0.00";
            this.txtBillDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscPerc.TextChanged += new System.EventHandler(this.txtBillDiscPerc_TextChanged);
            this.txtBillDiscPerc.Enter += new System.EventHandler(this.txtBillDiscPerc_Enter);
            // 
            // txtBillDisc
            // 
            this.txtBillDisc.AllowEmptyString = true;
            this.txtBillDisc.AutoFocusToPreviousControl = true;
            this.txtBillDisc.AutoFoucsToNextControl = true;
            this.txtBillDisc.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.txtBillDisc.ControlCode = null;
            this.txtBillDisc.ControlValue = null;
            this.txtBillDisc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBillDisc.HideSelection = false;
            this.txtBillDisc.Location = new System.Drawing.Point(167, 140);
            this.txtBillDisc.Name = "txtBillDisc";
            this.txtBillDisc.Size = new System.Drawing.Size(78, 35);
            this.txtBillDisc.TabIndex = 5;
            this.txtBillDisc.Text = "0.00";
            this.txtBillDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDisc.TextChanged += new System.EventHandler(this.txtBillDisc_TextChanged);
            this.txtBillDisc.Enter += new System.EventHandler(this.txtBillDisc_Enter);
            // 
            // pnlKeyPad
            // 
            this.pnlKeyPad.ControlCode = null;
            this.pnlKeyPad.Controls.Add(this.btnKeypadComma);
            this.pnlKeyPad.Controls.Add(this.btnKeypad0);
            this.pnlKeyPad.Controls.Add(this.btnKeypadClear);
            this.pnlKeyPad.Controls.Add(this.btnKeypadEnter);
            this.pnlKeyPad.Controls.Add(this.btnKeypad7);
            this.pnlKeyPad.Controls.Add(this.btnKeypad4);
            this.pnlKeyPad.Controls.Add(this.btnKeypad1);
            this.pnlKeyPad.Controls.Add(this.btnAddToDiscount);
            this.pnlKeyPad.Controls.Add(this.btnKeypadBackSpace);
            this.pnlKeyPad.Controls.Add(this.btnKeypad9);
            this.pnlKeyPad.Controls.Add(this.btnKeypad6);
            this.pnlKeyPad.Controls.Add(this.btnKeypad3);
            this.pnlKeyPad.Controls.Add(this.btnKeypadDelete);
            this.pnlKeyPad.Controls.Add(this.btnKeypadDot);
            this.pnlKeyPad.Controls.Add(this.btnKeypad8);
            this.pnlKeyPad.Controls.Add(this.btnKeypad5);
            this.pnlKeyPad.Controls.Add(this.btnKeypad2);
            this.pnlKeyPad.Location = new System.Drawing.Point(267, 62);
            this.pnlKeyPad.Name = "pnlKeyPad";
            this.pnlKeyPad.Size = new System.Drawing.Size(206, 420);
            this.pnlKeyPad.TabIndex = 106;
            // 
            // btnKeypadComma
            // 
            this.btnKeypadComma.ButtonValue = null;
            this.btnKeypadComma.ControlCode = null;
            this.btnKeypadComma.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypadComma.Location = new System.Drawing.Point(139, 76);
            this.btnKeypadComma.Name = "btnKeypadComma";
            this.btnKeypadComma.Size = new System.Drawing.Size(62, 63);
            this.btnKeypadComma.TabIndex = 20;
            this.btnKeypadComma.Text = ",";
            this.btnKeypadComma.UseVisualStyleBackColor = true;
            this.btnKeypadComma.Visible = false;
            this.btnKeypadComma.Click += new System.EventHandler(this.btnKeypadComma_Click);
            // 
            // btnKeypad0
            // 
            this.btnKeypad0.ButtonValue = null;
            this.btnKeypad0.ControlCode = null;
            this.btnKeypad0.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad0.Location = new System.Drawing.Point(71, 352);
            this.btnKeypad0.Name = "btnKeypad0";
            this.btnKeypad0.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad0.TabIndex = 20;
            this.btnKeypad0.Text = "0";
            this.btnKeypad0.UseVisualStyleBackColor = true;
            this.btnKeypad0.Click += new System.EventHandler(this.btnKeypad0_Click);
            // 
            // btnKeypadClear
            // 
            this.btnKeypadClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnKeypadClear.ButtonValue = null;
            this.btnKeypadClear.ControlCode = null;
            this.btnKeypadClear.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypadClear.Location = new System.Drawing.Point(3, 7);
            this.btnKeypadClear.Name = "btnKeypadClear";
            this.btnKeypadClear.Size = new System.Drawing.Size(62, 63);
            this.btnKeypadClear.TabIndex = 23;
            this.btnKeypadClear.Text = "C";
            this.btnKeypadClear.UseVisualStyleBackColor = false;
            this.btnKeypadClear.Click += new System.EventHandler(this.btnKeypadClear_Click);
            // 
            // btnKeypadEnter
            // 
            this.btnKeypadEnter.ButtonValue = null;
            this.btnKeypadEnter.ControlCode = null;
            this.btnKeypadEnter.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypadEnter.Location = new System.Drawing.Point(3, 75);
            this.btnKeypadEnter.Name = "btnKeypadEnter";
            this.btnKeypadEnter.Size = new System.Drawing.Size(130, 63);
            this.btnKeypadEnter.TabIndex = 22;
            this.btnKeypadEnter.Text = "Enter";
            this.btnKeypadEnter.UseVisualStyleBackColor = true;
            this.btnKeypadEnter.Click += new System.EventHandler(this.btnKeypadEnter_Click);
            // 
            // btnKeypad7
            // 
            this.btnKeypad7.ButtonValue = null;
            this.btnKeypad7.ControlCode = null;
            this.btnKeypad7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad7.Location = new System.Drawing.Point(3, 145);
            this.btnKeypad7.Name = "btnKeypad7";
            this.btnKeypad7.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad7.TabIndex = 17;
            this.btnKeypad7.Text = "7";
            this.btnKeypad7.UseVisualStyleBackColor = true;
            this.btnKeypad7.Click += new System.EventHandler(this.btnKeypad7_Click);
            // 
            // btnKeypad4
            // 
            this.btnKeypad4.ButtonValue = null;
            this.btnKeypad4.ControlCode = null;
            this.btnKeypad4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad4.Location = new System.Drawing.Point(3, 214);
            this.btnKeypad4.Name = "btnKeypad4";
            this.btnKeypad4.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad4.TabIndex = 14;
            this.btnKeypad4.Text = "4";
            this.btnKeypad4.UseVisualStyleBackColor = true;
            this.btnKeypad4.Click += new System.EventHandler(this.btnKeypad4_Click);
            // 
            // btnKeypad1
            // 
            this.btnKeypad1.ButtonValue = null;
            this.btnKeypad1.ControlCode = null;
            this.btnKeypad1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad1.Location = new System.Drawing.Point(3, 283);
            this.btnKeypad1.Name = "btnKeypad1";
            this.btnKeypad1.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad1.TabIndex = 11;
            this.btnKeypad1.Text = "1";
            this.btnKeypad1.UseVisualStyleBackColor = true;
            this.btnKeypad1.Click += new System.EventHandler(this.btnKeypad1_Click);
            // 
            // btnAddToDiscount
            // 
            this.btnAddToDiscount.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddToDiscount.ButtonValue = null;
            this.btnAddToDiscount.ControlCode = null;
            this.btnAddToDiscount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAddToDiscount.Location = new System.Drawing.Point(3, 352);
            this.btnAddToDiscount.Name = "btnAddToDiscount";
            this.btnAddToDiscount.Size = new System.Drawing.Size(62, 63);
            this.btnAddToDiscount.TabIndex = 24;
            this.btnAddToDiscount.Text = "Add Disc";
            this.btnAddToDiscount.UseVisualStyleBackColor = false;
            this.btnAddToDiscount.Click += new System.EventHandler(this.btnAddToDiscount_Click);
            // 
            // btnKeypadBackSpace
            // 
            this.btnKeypadBackSpace.BackColor = System.Drawing.SystemColors.Control;
            this.btnKeypadBackSpace.ButtonValue = null;
            this.btnKeypadBackSpace.ControlCode = null;
            this.btnKeypadBackSpace.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypadBackSpace.Location = new System.Drawing.Point(71, 6);
            this.btnKeypadBackSpace.Name = "btnKeypadBackSpace";
            this.btnKeypadBackSpace.Size = new System.Drawing.Size(62, 63);
            this.btnKeypadBackSpace.TabIndex = 24;
            this.btnKeypadBackSpace.Text = "<";
            this.btnKeypadBackSpace.UseVisualStyleBackColor = false;
            this.btnKeypadBackSpace.Click += new System.EventHandler(this.btnKeypadBackSpace_Click);
            // 
            // btnKeypad9
            // 
            this.btnKeypad9.ButtonValue = null;
            this.btnKeypad9.ControlCode = null;
            this.btnKeypad9.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad9.Location = new System.Drawing.Point(139, 145);
            this.btnKeypad9.Name = "btnKeypad9";
            this.btnKeypad9.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad9.TabIndex = 19;
            this.btnKeypad9.Text = "9";
            this.btnKeypad9.UseVisualStyleBackColor = true;
            this.btnKeypad9.Click += new System.EventHandler(this.btnKeypad9_Click);
            // 
            // btnKeypad6
            // 
            this.btnKeypad6.ButtonValue = null;
            this.btnKeypad6.ControlCode = null;
            this.btnKeypad6.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad6.Location = new System.Drawing.Point(139, 214);
            this.btnKeypad6.Name = "btnKeypad6";
            this.btnKeypad6.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad6.TabIndex = 16;
            this.btnKeypad6.Text = "6";
            this.btnKeypad6.UseVisualStyleBackColor = true;
            this.btnKeypad6.Click += new System.EventHandler(this.btnKeypad6_Click);
            // 
            // btnKeypad3
            // 
            this.btnKeypad3.ButtonValue = null;
            this.btnKeypad3.ControlCode = null;
            this.btnKeypad3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad3.Location = new System.Drawing.Point(139, 283);
            this.btnKeypad3.Name = "btnKeypad3";
            this.btnKeypad3.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad3.TabIndex = 13;
            this.btnKeypad3.Text = "3";
            this.btnKeypad3.UseVisualStyleBackColor = true;
            this.btnKeypad3.Click += new System.EventHandler(this.btnKeypad3_Click);
            // 
            // btnKeypadDelete
            // 
            this.btnKeypadDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnKeypadDelete.ButtonValue = null;
            this.btnKeypadDelete.ControlCode = null;
            this.btnKeypadDelete.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypadDelete.Location = new System.Drawing.Point(139, 6);
            this.btnKeypadDelete.Name = "btnKeypadDelete";
            this.btnKeypadDelete.Size = new System.Drawing.Size(62, 63);
            this.btnKeypadDelete.TabIndex = 25;
            this.btnKeypadDelete.Text = "Del";
            this.btnKeypadDelete.UseVisualStyleBackColor = false;
            this.btnKeypadDelete.Click += new System.EventHandler(this.btnKeypadDelete_Click);
            // 
            // btnKeypadDot
            // 
            this.btnKeypadDot.ButtonValue = null;
            this.btnKeypadDot.ControlCode = null;
            this.btnKeypadDot.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypadDot.Location = new System.Drawing.Point(139, 352);
            this.btnKeypadDot.Name = "btnKeypadDot";
            this.btnKeypadDot.Size = new System.Drawing.Size(62, 63);
            this.btnKeypadDot.TabIndex = 21;
            this.btnKeypadDot.Text = ".";
            this.btnKeypadDot.UseVisualStyleBackColor = true;
            this.btnKeypadDot.Click += new System.EventHandler(this.btnKeypadDot_Click);
            // 
            // btnKeypad8
            // 
            this.btnKeypad8.ButtonValue = null;
            this.btnKeypad8.ControlCode = null;
            this.btnKeypad8.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad8.Location = new System.Drawing.Point(71, 145);
            this.btnKeypad8.Name = "btnKeypad8";
            this.btnKeypad8.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad8.TabIndex = 18;
            this.btnKeypad8.Text = "8";
            this.btnKeypad8.UseVisualStyleBackColor = true;
            this.btnKeypad8.Click += new System.EventHandler(this.btnKeypad8_Click);
            // 
            // btnKeypad5
            // 
            this.btnKeypad5.ButtonValue = null;
            this.btnKeypad5.ControlCode = null;
            this.btnKeypad5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad5.Location = new System.Drawing.Point(71, 214);
            this.btnKeypad5.Name = "btnKeypad5";
            this.btnKeypad5.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad5.TabIndex = 15;
            this.btnKeypad5.Text = "5";
            this.btnKeypad5.UseVisualStyleBackColor = true;
            this.btnKeypad5.Click += new System.EventHandler(this.btnKeypad5_Click);
            // 
            // btnKeypad2
            // 
            this.btnKeypad2.ButtonValue = null;
            this.btnKeypad2.ControlCode = null;
            this.btnKeypad2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnKeypad2.Location = new System.Drawing.Point(71, 283);
            this.btnKeypad2.Name = "btnKeypad2";
            this.btnKeypad2.Size = new System.Drawing.Size(62, 63);
            this.btnKeypad2.TabIndex = 12;
            this.btnKeypad2.Text = "2";
            this.btnKeypad2.UseVisualStyleBackColor = true;
            this.btnKeypad2.Click += new System.EventHandler(this.btnKeypad2_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.chkPrintReceiptWhileSaving);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 505);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(483, 59);
            this.pnlButtons.TabIndex = 107;
            // 
            // chkPrintReceiptWhileSaving
            // 
            this.chkPrintReceiptWhileSaving.AutoFoucsToNextControl = true;
            this.chkPrintReceiptWhileSaving.AutoSize = true;
            this.chkPrintReceiptWhileSaving.ControlCode = null;
            this.chkPrintReceiptWhileSaving.ControlValue = null;
            this.chkPrintReceiptWhileSaving.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.chkPrintReceiptWhileSaving.Location = new System.Drawing.Point(9, 7);
            this.chkPrintReceiptWhileSaving.Name = "chkPrintReceiptWhileSaving";
            this.chkPrintReceiptWhileSaving.Size = new System.Drawing.Size(51, 19);
            this.chkPrintReceiptWhileSaving.TabIndex = 11;
            this.chkPrintReceiptWhileSaving.Text = "Print";
            this.chkPrintReceiptWhileSaving.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(99, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 45);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmEditSalesReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 564);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.pnlKeyPad);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tlblEditSalesReceipt);
            this.FormCode = "frmEditSalesReceipt";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEditSalesReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Sales Receipt";
            this.Load += new System.EventHandler(this.frmEditSalesReceipt_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.grpDiscMode.ResumeLayout(false);
            this.grpDiscMode.PerformLayout();
            this.pnlKeyPad.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.TitleLabel tlblEditSalesReceipt;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.GroupBox grpDetails;
        private ZenbeVia.Windows.Forms.Button btnDiscMinus;
        private ZenbeVia.Windows.Forms.Button cmdDiscAdd;
        private ZenbeVia.Windows.Forms.GroupBox grpDiscMode;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode10;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode1;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode5;
        private ZenbeVia.Windows.Forms.RadioButton rbtnNone;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalanceToPay;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.TextBox txtParty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtReturnAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBillDiscPerc;
        private ZenbeVia.Windows.Forms.Label lblCashReceived;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label lblReturnAmount;
        private ZenbeVia.Windows.Forms.Label lblRoundOff;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.Panel pnlKeyPad;
        private ZenbeVia.Windows.Forms.Button btnKeypadComma;
        private ZenbeVia.Windows.Forms.Button btnKeypad0;
        private ZenbeVia.Windows.Forms.Button btnKeypadClear;
        private ZenbeVia.Windows.Forms.Button btnKeypadEnter;
        private ZenbeVia.Windows.Forms.Button btnKeypad7;
        private ZenbeVia.Windows.Forms.Button btnKeypad4;
        private ZenbeVia.Windows.Forms.Button btnKeypad1;
        private ZenbeVia.Windows.Forms.Button btnAddToDiscount;
        private ZenbeVia.Windows.Forms.Button btnKeypadBackSpace;
        private ZenbeVia.Windows.Forms.Button btnKeypad9;
        private ZenbeVia.Windows.Forms.Button btnKeypad6;
        private ZenbeVia.Windows.Forms.Button btnKeypad3;
        private ZenbeVia.Windows.Forms.Button btnKeypadDelete;
        private ZenbeVia.Windows.Forms.Button btnKeypadDot;
        private ZenbeVia.Windows.Forms.Button btnKeypad8;
        private ZenbeVia.Windows.Forms.Button btnKeypad5;
        private ZenbeVia.Windows.Forms.Button btnKeypad2;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintReceiptWhileSaving;
        private ZenbeVia.Windows.Forms.Button btnPrint;
    }
}
