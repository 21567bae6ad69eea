using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesReceipt
    {
        /// <summary>
        /// Builds the window's controls from the fields the form declares, laid out as on its twin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ActiveButton = new ZenbeVia.Windows.Forms.Button();
            this.ActiveTextbox = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tpgSales = new System.Windows.Forms.TabPage();
            this.pnlSalesMaster = new ZenbeVia.Windows.Forms.Panel();
            this.pnlSalesView = new ZenbeVia.Windows.Forms.Panel();
            this.tpgGridView = new System.Windows.Forms.TabPage();
            this.dgvSalesView = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
            this.pnlControls = new ZenbeVia.Windows.Forms.Panel();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkAllBranches = new ZenbeVia.Windows.Forms.CheckBox();
            this.grpDetails = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkPrintReceiptWhileSaving = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblNetTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblBalanceToPay = new ZenbeVia.Windows.Forms.Label();
            this.txtBalanceToPay = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalesBillCurrentBranch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesCurrentBranch = new ZenbeVia.Windows.Forms.Label();
            this.txtParty = new ZenbeVia.Windows.Forms.TextBox();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtNetTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblCashReceived = new ZenbeVia.Windows.Forms.Label();
            this.txtGrandTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.lblRoundOff = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtBillDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.dgvSelectedVouchers = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.pnlKeyPad = new ZenbeVia.Windows.Forms.Panel();
            this.btnKeypad0 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadClear = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadEnter = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad7 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad4 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad1 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadBackSpace = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad9 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad6 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad3 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadDelete = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypadDot = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad8 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad5 = new ZenbeVia.Windows.Forms.Button();
            this.btnKeypad2 = new ZenbeVia.Windows.Forms.Button();
            this.txtReturnAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblReturnAmount = new ZenbeVia.Windows.Forms.Label();
            this.tpgReturn = new System.Windows.Forms.TabPage();
            this.pnlReturnMaster = new ZenbeVia.Windows.Forms.Panel();
            this.vScrollPnlReturnMaster = new ZenbeVia.Windows.Forms.VScrollBar();
            this.pnlReturn = new ZenbeVia.Windows.Forms.Panel();
            this.btnKeypadComma = new ZenbeVia.Windows.Forms.Button();
            this.tmrRefresh = new ZenbeVia.Windows.Forms.Timer();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.tpgReport = new System.Windows.Forms.TabPage();
            this.dgvCollectionReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.dtpReportDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblReportDate = new ZenbeVia.Windows.Forms.Label();
            this.lblBillDiscPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtTotalCollectionAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotalAmount = new ZenbeVia.Windows.Forms.Label();
            this.btnPrintReceipt = new ZenbeVia.Windows.Forms.Button();
            this.btnAddToDiscount = new ZenbeVia.Windows.Forms.Button();
            this.chkDetailed = new ZenbeVia.Windows.Forms.CheckBox();
            this.grpDiscMode = new ZenbeVia.Windows.Forms.GroupBox();
            this.rbtnDiscMode10 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnDiscMode1 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnDiscMode5 = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnNone = new ZenbeVia.Windows.Forms.RadioButton();
            this.txtPrintReceipt = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.rbtnReceiptNo = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnBillNo = new ZenbeVia.Windows.Forms.RadioButton();
            this.pbLogo = new ZenbeVia.Windows.Forms.PictureBox();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.cmdDiscAdd = new ZenbeVia.Windows.Forms.Button();
            this.btnDiscMinus = new ZenbeVia.Windows.Forms.Button();
            this.pnlSalesViewOtherBranch = new ZenbeVia.Windows.Forms.Panel();
            this.pnlReturnOtherBranch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvSalesViewOtherBranch = new ZenbeVia.Windows.Forms.DataGridView();
            this.vScrollPnlSalesOtherBranches = new ZenbeVia.Windows.Forms.VScrollBar();
            this.txtSalesBillOtherBranches = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesOtherBranches = new ZenbeVia.Windows.Forms.Label();
            this.txtRetBillCurrentBranch = new ZenbeVia.Windows.Forms.TextBox();
            this.txtRetBillOtherBranches = new ZenbeVia.Windows.Forms.TextBox();
            this.lblReturnCurrentBranch = new ZenbeVia.Windows.Forms.Label();
            this.lblReturnOtherBranches = new ZenbeVia.Windows.Forms.Label();
            this.vScrollPnlSalesCurrentBranch = new ZenbeVia.Windows.Forms.VScrollBar();
            this.btnNew = new ZenbeVia.Windows.Forms.Button();
            this.txtTotalCollectionDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotalCollectionDiscount = new ZenbeVia.Windows.Forms.Label();
            this.btnGoToChild = new ZenbeVia.Windows.Forms.Button();
            this.btnGoToParent = new ZenbeVia.Windows.Forms.Button();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.VouchNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrandTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoundAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Counter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinancialYearID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VouchType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Party = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VouchPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VouchForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtReportPwd = new ZenbeVia.Windows.Forms.TextBox();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tpgSales.SuspendLayout();
            this.pnlSalesMaster.SuspendLayout();
            this.pnlSalesView.SuspendLayout();
            this.tpgGridView.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.pnlKeyPad.SuspendLayout();
            this.tpgReturn.SuspendLayout();
            this.pnlReturnMaster.SuspendLayout();
            this.pnlReturn.SuspendLayout();
            this.tpgReport.SuspendLayout();
            this.grpDiscMode.SuspendLayout();
            this.pnlSalesViewOtherBranch.SuspendLayout();
            this.pnlReturnOtherBranch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ActiveButton
            // 
            this.ActiveButton.Name = "ActiveButton";
            // 
            // ActiveTextbox
            // 
            this.ActiveTextbox.Name = "ActiveTextbox";
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Font = new System.Drawing.Font(StringTable.Get(1780845287 ^ 1780849611), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(894, 7);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Size = new System.Drawing.Size(150, 61);
            this.btnSave.TabIndex = 107;
            this.btnSave.Text = StringTable.Get(unchecked(-(199366083)) ^ -199924679);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font(StringTable.Get(418748919 ^ 418744539), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::JalroNia.Properties.Resources.Open_16x16;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1061, 7);
            this.btnClose.Size = new System.Drawing.Size(61, 61);
            this.btnClose.TabIndex = 108;
            this.btnClose.Text = StringTable.Get(-1058078017 ^ -1058061269);
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            // 
            // tpgSales
            // 
            this.tpgSales.Name = "tpgSales";
            // 
            // pnlSalesMaster
            // 
            this.pnlSalesMaster.Name = "pnlSalesMaster";
            // 
            // pnlSalesView
            // 
            this.pnlSalesView.Name = "pnlSalesView";
            // 
            // tpgGridView
            // 
            this.tpgGridView.Name = "tpgGridView";
            // 
            // dgvSalesView
            // 
            this.dgvSalesView.Name = "dgvSalesView";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlControls
            // 
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.ControlCode = null;
            this.pnlControls.Controls.Add(this.grpDetails);
            this.pnlControls.Controls.Add(this.dgvSelectedVouchers);
            this.pnlControls.Controls.Add(this.pnlKeyPad);
            this.pnlControls.Location = new System.Drawing.Point(585, 0);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlControls.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlControls.Size = new System.Drawing.Size(541, 701);
            this.pnlControls.TabIndex = 5;
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = StringTable.Get(659049525 ^ 659032721);
            this.dtpTransactionDate.Enabled = false;
            this.dtpTransactionDate.Font = new System.Drawing.Font(StringTable.Get(1279623877 ^ 1279604303), 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(268, 42);
            this.dtpTransactionDate.Size = new System.Drawing.Size(121, 27);
            this.dtpTransactionDate.TabIndex = 66;
            // 
            // chkAllBranches
            // 
            this.chkAllBranches.Name = "chkAllBranches";
            // 
            // grpDetails
            // 
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.ControlCode = null;
            this.grpDetails.Controls.Add(this.btnDiscMinus);
            this.grpDetails.Controls.Add(this.cmdDiscAdd);
            this.grpDetails.Controls.Add(this.lblNetTotal);
            this.grpDetails.Controls.Add(this.lblBalanceToPay);
            this.grpDetails.Controls.Add(this.txtBalanceToPay);
            this.grpDetails.Controls.Add(this.lblGrandTotal);
            this.grpDetails.Controls.Add(this.txtParty);
            this.grpDetails.Controls.Add(this.txtCashRcvd);
            this.grpDetails.Controls.Add(this.txtNetTotal);
            this.grpDetails.Controls.Add(this.lblBillDiscPerc);
            this.grpDetails.Controls.Add(this.txtTotal);
            this.grpDetails.Controls.Add(this.txtGrandTotal);
            this.grpDetails.Controls.Add(this.lblParty);
            this.grpDetails.Controls.Add(this.lblTotal);
            this.grpDetails.Controls.Add(this.lblRoundOff);
            this.grpDetails.Controls.Add(this.txtRoundAmount);
            this.grpDetails.Controls.Add(this.txtBillDiscPerc);
            this.grpDetails.Controls.Add(this.txtBillDisc);
            this.grpDetails.Font = new System.Drawing.Font(StringTable.Get(-1242324669 ^ -1242320785), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDetails.Location = new System.Drawing.Point(0, 195);
            this.grpDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpDetails.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpDetails.Size = new System.Drawing.Size(297, 430);
            this.grpDetails.TabIndex = 4;
            this.grpDetails.TabStop = false;
            // 
            // chkPrintReceiptWhileSaving
            // 
            this.chkPrintReceiptWhileSaving.Name = "chkPrintReceiptWhileSaving";
            // 
            // lblNetTotal
            // 
            this.lblNetTotal.Name = "lblNetTotal";
            this.lblNetTotal.AutoSize = true;
            this.lblNetTotal.ControlCode = null;
            this.lblNetTotal.Font = new System.Drawing.Font(StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342580474), 12F);
            this.lblNetTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetTotal.Location = new System.Drawing.Point(3, 64);
            this.lblNetTotal.Size = new System.Drawing.Size(73, 20);
            this.lblNetTotal.TabIndex = 53;
            this.lblNetTotal.Text = StringTable.Get(1279623877 ^ 1280117007);
            // 
            // lblBalanceToPay
            // 
            this.lblBalanceToPay.Name = "lblBalanceToPay";
            this.lblBalanceToPay.AutoSize = true;
            this.lblBalanceToPay.ControlCode = null;
            this.lblBalanceToPay.Font = new System.Drawing.Font(StringTable.Get(-1193181301 ^ -1193185625), 11F);
            this.lblBalanceToPay.Location = new System.Drawing.Point(3, 386);
            this.lblBalanceToPay.Size = new System.Drawing.Size(107, 18);
            this.lblBalanceToPay.TabIndex = 60;
            this.lblBalanceToPay.Text = StringTable.Get(-466986250 >> 3 ^ -57818006);
            // 
            // txtBalanceToPay
            // 
            this.txtBalanceToPay.Name = "txtBalanceToPay";
            this.txtBalanceToPay.AllowEmptyString = true;
            this.txtBalanceToPay.AutoFocusToPreviousControl = true;
            this.txtBalanceToPay.AutoFoucsToNextControl = true;
            this.txtBalanceToPay.BackColor = System.Drawing.SystemColors.Window;
            this.txtBalanceToPay.ControlCode = null;
            this.txtBalanceToPay.ControlValue = null;
            this.txtBalanceToPay.EnableSpecialChar = true;
            this.txtBalanceToPay.Font = new System.Drawing.Font(StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87724989), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalanceToPay.ForeColor = System.Drawing.Color.Red;
            this.txtBalanceToPay.HideSelection = false;
            this.txtBalanceToPay.IsValueChanged = false;
            this.txtBalanceToPay.Location = new System.Drawing.Point(173, 377);
            this.txtBalanceToPay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBalanceToPay.ReadOnly = true;
            this.txtBalanceToPay.Size = new System.Drawing.Size(117, 44);
            this.txtBalanceToPay.TabIndex = 61;
            this.txtBalanceToPay.Text = StringTable.Get(-1193181301 ^ -1193186629);
            this.txtBalanceToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalesBillCurrentBranch
            // 
            this.txtSalesBillCurrentBranch.Name = "txtSalesBillCurrentBranch";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(StringTable.Get(838227773 ^ 838223377), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(3, 219);
            this.lblGrandTotal.Size = new System.Drawing.Size(101, 15);
            this.lblGrandTotal.TabIndex = 57;
            this.lblGrandTotal.Text = StringTable.Get(1510450214 ^ 1510469960);
            // 
            // lblSalesCurrentBranch
            // 
            this.lblSalesCurrentBranch.Name = "lblSalesCurrentBranch";
            // 
            // txtParty
            // 
            this.txtParty.Name = "txtParty";
            this.txtParty.AllowEmptyString = true;
            this.txtParty.AutoFocusToPreviousControl = true;
            this.txtParty.AutoFoucsToNextControl = true;
            this.txtParty.BackColor = System.Drawing.SystemColors.Window;
            this.txtParty.ControlCode = null;
            this.txtParty.ControlValue = null;
            this.txtParty.EnableSpecialChar = true;
            this.txtParty.Font = new System.Drawing.Font(StringTable.Get(-271879303 ^ -271883691), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParty.HideSelection = false;
            this.txtParty.IsValueChanged = false;
            this.txtParty.Location = new System.Drawing.Point(43, 25);
            this.txtParty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtParty.ReadOnly = true;
            this.txtParty.Size = new System.Drawing.Size(245, 22);
            this.txtParty.TabIndex = 6;
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(199366083)) ^ -199361775), 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(173, 248);
            this.txtCashRcvd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCashRcvd.Size = new System.Drawing.Size(117, 38);
            this.txtCashRcvd.TabIndex = 7;
            this.txtCashRcvd.Text = StringTable.Get(-692532868 ^ 446132648 ^ -869290524);
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            this.txtCashRcvd.Enter += new System.EventHandler(this.txtCashRcvd_Enter);
            // 
            // txtNetTotal
            // 
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.AllowEmptyString = true;
            this.txtNetTotal.AutoFocusToPreviousControl = true;
            this.txtNetTotal.AutoFoucsToNextControl = true;
            this.txtNetTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNetTotal.ControlCode = null;
            this.txtNetTotal.ControlValue = null;
            this.txtNetTotal.EnableSpecialChar = true;
            this.txtNetTotal.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(1609426823)) ^ -1609430699), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetTotal.HideSelection = false;
            this.txtNetTotal.IsValueChanged = false;
            this.txtNetTotal.Location = new System.Drawing.Point(115, 51);
            this.txtNetTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNetTotal.ReadOnly = true;
            this.txtNetTotal.Size = new System.Drawing.Size(173, 35);
            this.txtNetTotal.TabIndex = 54;
            this.txtNetTotal.Text = StringTable.Get(~1833125638 ^ -1833128503);
            this.txtNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCashReceived
            // 
            this.lblCashReceived.Name = "lblCashReceived";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.AllowEmptyString = true;
            this.txtGrandTotal.AutoFocusToPreviousControl = true;
            this.txtGrandTotal.AutoFoucsToNextControl = true;
            this.txtGrandTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrandTotal.ControlCode = null;
            this.txtGrandTotal.ControlValue = null;
            this.txtGrandTotal.EnableSpecialChar = true;
            this.txtGrandTotal.Font = new System.Drawing.Font(StringTable.Get(-521263519 << 4 ^ 249722684), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrandTotal.HideSelection = false;
            this.txtGrandTotal.IsValueChanged = false;
            this.txtGrandTotal.Location = new System.Drawing.Point(112, 210);
            this.txtGrandTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.Size = new System.Drawing.Size(178, 35);
            this.txtGrandTotal.TabIndex = 58;
            this.txtGrandTotal.Text = StringTable.Get(2108609659 >> 1 ^ 1054310157);
            this.txtGrandTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblParty
            // 
            this.lblParty.Name = "lblParty";
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(StringTable.Get(1393870432 ^ 1393874764), 9F);
            this.lblParty.Location = new System.Drawing.Point(3, 30);
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 0;
            this.lblParty.Text = StringTable.Get(1227169828 ^ 1226922872);
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.ControlCode = null;
            this.lblRoundOff.Font = new System.Drawing.Font(StringTable.Get(-1747223275 ^ -1747227591), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundOff.Location = new System.Drawing.Point(3, 179);
            this.lblRoundOff.Size = new System.Drawing.Size(115, 18);
            this.lblRoundOff.TabIndex = 56;
            this.lblRoundOff.Text = StringTable.Get(unchecked(-(1609997132)) ^ -1610486972);
            // 
            // txtRoundAmount
            // 
            this.txtRoundAmount.Name = "txtRoundAmount";
            this.txtRoundAmount.AllowEmptyString = true;
            this.txtRoundAmount.AutoFocusToPreviousControl = true;
            this.txtRoundAmount.AutoFoucsToNextControl = true;
            this.txtRoundAmount.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundAmount.ControlCode = null;
            this.txtRoundAmount.ControlValue = null;
            this.txtRoundAmount.EnableSpecialChar = true;
            this.txtRoundAmount.Font = new System.Drawing.Font(StringTable.Get(-987591182 ^ -987587362), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmount.HideSelection = false;
            this.txtRoundAmount.IsValueChanged = false;
            this.txtRoundAmount.Location = new System.Drawing.Point(115, 168);
            this.txtRoundAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRoundAmount.ReadOnly = true;
            this.txtRoundAmount.Size = new System.Drawing.Size(72, 35);
            this.txtRoundAmount.TabIndex = 62;
            this.txtRoundAmount.Text = StringTable.Get(308414799 ^ 308419711);
            this.txtRoundAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillDisc
            // 
            this.txtBillDisc.Name = "txtBillDisc";
            this.txtBillDisc.AllowEmptyString = true;
            this.txtBillDisc.AutoFocusToPreviousControl = true;
            this.txtBillDisc.AutoFoucsToNextControl = true;
            this.txtBillDisc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBillDisc.ControlCode = null;
            this.txtBillDisc.ControlValue = null;
            this.txtBillDisc.EnableSpecialChar = true;
            this.txtBillDisc.Font = new System.Drawing.Font(StringTable.Get(~558567217 ^ -558571038), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDisc.HideSelection = false;
            this.txtBillDisc.IsValueChanged = false;
            this.txtBillDisc.Location = new System.Drawing.Point(195, 89);
            this.txtBillDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBillDisc.Size = new System.Drawing.Size(90, 35);
            this.txtBillDisc.TabIndex = 5;
            this.txtBillDisc.Text = StringTable.Get(unchecked(912116824 + 961402393) ^ 1873524545);
            this.txtBillDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDisc.TextChanged += new System.EventHandler(this.txtBillDisc_TextChanged);
            this.txtBillDisc.Enter += new System.EventHandler(this.txtBillDisc_Enter);
            // 
            // dgvSelectedVouchers
            // 
            this.dgvSelectedVouchers.Name = "dgvSelectedVouchers";
            this.dgvSelectedVouchers.AllowUserToAddRows = false;
            this.dgvSelectedVouchers.AllowUserToDeleteRows = false;
            this.dgvSelectedVouchers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedVouchers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CounterID,
            this.dgvbtnDelete,
            this.ID,
            this.VouchNumber,
            this.Branch,
            this.NetTotal,
            this.BillDiscount,
            this.GrandTotal,
            this.RoundAmount,
            this.Counter,
            this.FinancialYearID,
            this.BranchID,
            this.VouchType,
            this.SalesMan,
            this.Party,
            this.VouchPrefix,
            this.TransactionDate,
            this.VouchForm,
            this.ModifiedUserID});
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("SalesMainLedgerID", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("CustomerLedgerID", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("PartyID", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("TotalAmount", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("IsCreditSales", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("StockDate", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("SalesID", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("UsingIN", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("TransactionMasterID", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("TransactionNumber", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("ReferenceNumber", "")].Visible = false;
            this.dgvSelectedVouchers.Columns[this.dgvSelectedVouchers.Columns.Add("ReferenceDate", "")].Visible = false;
            this.dgvSelectedVouchers.ControlCode = null;
            this.dgvSelectedVouchers.CustomeErrorText = "";
            this.dgvSelectedVouchers.FirstVisibleWritableColumnIndex = 0;
            this.dgvSelectedVouchers.GridViewCode = StringTable.Get(~910394460 ^ -910889997);
            this.dgvSelectedVouchers.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSelectedVouchers.Location = new System.Drawing.Point(5, 7);
            this.dgvSelectedVouchers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSelectedVouchers.MoveToNextOnEnterKey = true;
            this.dgvSelectedVouchers.MultiSelect = false;
            this.dgvSelectedVouchers.ReadOnly = true;
            this.dgvSelectedVouchers.RequiredColumnIndex = 50;
            this.dgvSelectedVouchers.RowTemplate.Height = 35;
            this.dgvSelectedVouchers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedVouchers.ShowAutoSummary = false;
            this.dgvSelectedVouchers.ShowInserRowButton = false;
            this.dgvSelectedVouchers.ShowSummaryRow = false;
            this.dgvSelectedVouchers.Size = new System.Drawing.Size(532, 191);
            this.dgvSelectedVouchers.TabIndex = 106;
            this.dgvSelectedVouchers.UserNavigation = false;
            this.dgvSelectedVouchers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectedVouchers_CellClick);
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            // 
            // pnlKeyPad
            // 
            this.pnlKeyPad.Name = "pnlKeyPad";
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
            this.pnlKeyPad.Location = new System.Drawing.Point(301, 195);
            this.pnlKeyPad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlKeyPad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlKeyPad.Size = new System.Drawing.Size(240, 373);
            this.pnlKeyPad.TabIndex = 104;
            // 
            // btnKeypad0
            // 
            this.btnKeypad0.Name = "btnKeypad0";
            this.btnKeypad0.ButtonValue = null;
            this.btnKeypad0.ControlCode = null;
            this.btnKeypad0.Font = new System.Drawing.Font(StringTable.Get(286761954 ^ 286765774), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad0.Location = new System.Drawing.Point(82, 310);
            this.btnKeypad0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad0.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad0.TabIndex = 20;
            this.btnKeypad0.Text = StringTable.Get(-1670894660 ^ -1670889812);
            this.btnKeypad0.UseVisualStyleBackColor = true;
            this.btnKeypad0.Click += new System.EventHandler(this.btnKeypad0_Click);
            // 
            // btnKeypadClear
            // 
            this.btnKeypadClear.Name = "btnKeypadClear";
            this.btnKeypadClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnKeypadClear.ButtonValue = null;
            this.btnKeypadClear.ControlCode = null;
            this.btnKeypadClear.Font = new System.Drawing.Font(StringTable.Get(-1807952099 >> 6 ^ -28253584), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadClear.Location = new System.Drawing.Point(0, 6);
            this.btnKeypadClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypadClear.Size = new System.Drawing.Size(75, 54);
            this.btnKeypadClear.TabIndex = 23;
            this.btnKeypadClear.Text = StringTable.Get(unchecked(-(1102995385)) ^ -1103000977);
            this.btnKeypadClear.UseVisualStyleBackColor = false;
            this.btnKeypadClear.Click += new System.EventHandler(this.btnKeypadClear_Click);
            // 
            // btnKeypadEnter
            // 
            this.btnKeypadEnter.Name = "btnKeypadEnter";
            this.btnKeypadEnter.ButtonValue = null;
            this.btnKeypadEnter.ControlCode = null;
            this.btnKeypadEnter.Font = new System.Drawing.Font(StringTable.Get(unchecked(604916215 - 1413454190) ^ -808541787), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadEnter.Location = new System.Drawing.Point(0, 63);
            this.btnKeypadEnter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypadEnter.Size = new System.Drawing.Size(152, 54);
            this.btnKeypadEnter.TabIndex = 22;
            this.btnKeypadEnter.Text = StringTable.Get(-335091477 >> 5 ^ -10391955);
            this.btnKeypadEnter.UseVisualStyleBackColor = true;
            this.btnKeypadEnter.Click += new System.EventHandler(this.btnKeypadEnter_Click);
            // 
            // btnKeypad7
            // 
            this.btnKeypad7.Name = "btnKeypad7";
            this.btnKeypad7.ButtonValue = null;
            this.btnKeypad7.ControlCode = null;
            this.btnKeypad7.Font = new System.Drawing.Font(StringTable.Get(-1514709704 ^ -1514714092), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad7.Location = new System.Drawing.Point(3, 125);
            this.btnKeypad7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad7.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad7.TabIndex = 17;
            this.btnKeypad7.Text = StringTable.Get(unchecked(-(1102995385)) ^ -1102990085);
            this.btnKeypad7.UseVisualStyleBackColor = true;
            this.btnKeypad7.Click += new System.EventHandler(this.btnKeypad7_Click);
            // 
            // btnKeypad4
            // 
            this.btnKeypad4.Name = "btnKeypad4";
            this.btnKeypad4.ButtonValue = null;
            this.btnKeypad4.ControlCode = null;
            this.btnKeypad4.Font = new System.Drawing.Font(StringTable.Get(1479037932 ^ 1479033536), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad4.Location = new System.Drawing.Point(3, 187);
            this.btnKeypad4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad4.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad4.TabIndex = 14;
            this.btnKeypad4.Text = StringTable.Get(-1747223275 ^ -1747228291);
            this.btnKeypad4.UseVisualStyleBackColor = true;
            this.btnKeypad4.Click += new System.EventHandler(this.btnKeypad4_Click);
            // 
            // btnKeypad1
            // 
            this.btnKeypad1.Name = "btnKeypad1";
            this.btnKeypad1.ButtonValue = null;
            this.btnKeypad1.ControlCode = null;
            this.btnKeypad1.Font = new System.Drawing.Font(StringTable.Get(-1193181301 ^ -1193185625), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad1.Location = new System.Drawing.Point(2, 249);
            this.btnKeypad1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad1.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad1.TabIndex = 11;
            this.btnKeypad1.Text = StringTable.Get(1433399309 ^ -1008411330 ^ -1769266347);
            this.btnKeypad1.UseVisualStyleBackColor = true;
            this.btnKeypad1.Click += new System.EventHandler(this.btnKeypad1_Click);
            // 
            // btnKeypadBackSpace
            // 
            this.btnKeypadBackSpace.Name = "btnKeypadBackSpace";
            this.btnKeypadBackSpace.BackColor = System.Drawing.SystemColors.Control;
            this.btnKeypadBackSpace.ButtonValue = null;
            this.btnKeypadBackSpace.ControlCode = null;
            this.btnKeypadBackSpace.Font = new System.Drawing.Font(StringTable.Get(1689007410 ^ 1689003038), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadBackSpace.Location = new System.Drawing.Point(83, 7);
            this.btnKeypadBackSpace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypadBackSpace.Size = new System.Drawing.Size(75, 54);
            this.btnKeypadBackSpace.TabIndex = 24;
            this.btnKeypadBackSpace.Text = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805830785);
            this.btnKeypadBackSpace.UseVisualStyleBackColor = false;
            this.btnKeypadBackSpace.Click += new System.EventHandler(this.btnKeypadBackSpace_Click);
            // 
            // btnKeypad9
            // 
            this.btnKeypad9.Name = "btnKeypad9";
            this.btnKeypad9.ButtonValue = null;
            this.btnKeypad9.ControlCode = null;
            this.btnKeypad9.Font = new System.Drawing.Font(StringTable.Get(-30113691 << 2 ^ -120450888), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad9.Location = new System.Drawing.Point(162, 125);
            this.btnKeypad9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad9.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad9.TabIndex = 19;
            this.btnKeypad9.Text = StringTable.Get(1780845287 ^ 1780850275);
            this.btnKeypad9.UseVisualStyleBackColor = true;
            this.btnKeypad9.Click += new System.EventHandler(this.btnKeypad9_Click);
            // 
            // btnKeypad6
            // 
            this.btnKeypad6.Name = "btnKeypad6";
            this.btnKeypad6.ButtonValue = null;
            this.btnKeypad6.ControlCode = null;
            this.btnKeypad6.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(1360328099)) ^ -1360323727), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad6.Location = new System.Drawing.Point(162, 187);
            this.btnKeypad6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad6.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad6.TabIndex = 16;
            this.btnKeypad6.Text = StringTable.Get(383550158 ^ 383555310);
            this.btnKeypad6.UseVisualStyleBackColor = true;
            this.btnKeypad6.Click += new System.EventHandler(this.btnKeypad6_Click);
            // 
            // btnKeypad3
            // 
            this.btnKeypad3.Name = "btnKeypad3";
            this.btnKeypad3.ButtonValue = null;
            this.btnKeypad3.ControlCode = null;
            this.btnKeypad3.Font = new System.Drawing.Font(StringTable.Get(202634353 ^ 202630493), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad3.Location = new System.Drawing.Point(161, 249);
            this.btnKeypad3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad3.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad3.TabIndex = 13;
            this.btnKeypad3.Text = StringTable.Get(563149697 ^ 563144755);
            this.btnKeypad3.UseVisualStyleBackColor = true;
            this.btnKeypad3.Click += new System.EventHandler(this.btnKeypad3_Click);
            // 
            // btnKeypadDelete
            // 
            this.btnKeypadDelete.Name = "btnKeypadDelete";
            this.btnKeypadDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnKeypadDelete.ButtonValue = null;
            this.btnKeypadDelete.ControlCode = null;
            this.btnKeypadDelete.Font = new System.Drawing.Font(StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116748071), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadDelete.Location = new System.Drawing.Point(162, 7);
            this.btnKeypadDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypadDelete.Size = new System.Drawing.Size(75, 54);
            this.btnKeypadDelete.TabIndex = 25;
            this.btnKeypadDelete.Text = StringTable.Get(unchecked(-455190427 - 377902438) ^ -833083183);
            this.btnKeypadDelete.UseVisualStyleBackColor = false;
            this.btnKeypadDelete.Click += new System.EventHandler(this.btnKeypadDelete_Click);
            // 
            // btnKeypadDot
            // 
            this.btnKeypadDot.Name = "btnKeypadDot";
            this.btnKeypadDot.ButtonValue = null;
            this.btnKeypadDot.ControlCode = null;
            this.btnKeypadDot.Font = new System.Drawing.Font(StringTable.Get(-1705191135 >> 3 ^ -213153272), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadDot.Location = new System.Drawing.Point(161, 310);
            this.btnKeypadDot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypadDot.Size = new System.Drawing.Size(75, 54);
            this.btnKeypadDot.TabIndex = 21;
            this.btnKeypadDot.Text = StringTable.Get(1018043853 >> 4 ^ 63632680);
            this.btnKeypadDot.UseVisualStyleBackColor = true;
            this.btnKeypadDot.Click += new System.EventHandler(this.btnKeypadDot_Click);
            // 
            // btnKeypad8
            // 
            this.btnKeypad8.Name = "btnKeypad8";
            this.btnKeypad8.ButtonValue = null;
            this.btnKeypad8.ControlCode = null;
            this.btnKeypad8.Font = new System.Drawing.Font(StringTable.Get(278896136 ^ 278892324), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad8.Location = new System.Drawing.Point(83, 125);
            this.btnKeypad8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad8.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad8.TabIndex = 18;
            this.btnKeypad8.Text = StringTable.Get(-126446096 ^ -126451376);
            this.btnKeypad8.UseVisualStyleBackColor = true;
            this.btnKeypad8.Click += new System.EventHandler(this.btnKeypad8_Click);
            // 
            // btnKeypad5
            // 
            this.btnKeypad5.Name = "btnKeypad5";
            this.btnKeypad5.ButtonValue = null;
            this.btnKeypad5.ControlCode = null;
            this.btnKeypad5.Font = new System.Drawing.Font(StringTable.Get(2039350254 >> 5 ^ 63725875), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad5.Location = new System.Drawing.Point(83, 187);
            this.btnKeypad5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad5.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad5.TabIndex = 15;
            this.btnKeypad5.Text = StringTable.Get(-271879303 ^ -271882443);
            this.btnKeypad5.UseVisualStyleBackColor = true;
            this.btnKeypad5.Click += new System.EventHandler(this.btnKeypad5_Click);
            // 
            // btnKeypad2
            // 
            this.btnKeypad2.Name = "btnKeypad2";
            this.btnKeypad2.ButtonValue = null;
            this.btnKeypad2.ControlCode = null;
            this.btnKeypad2.Font = new System.Drawing.Font(StringTable.Get(-1705191135 >> 3 ^ -213153272), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypad2.Location = new System.Drawing.Point(82, 249);
            this.btnKeypad2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypad2.Size = new System.Drawing.Size(75, 54);
            this.btnKeypad2.TabIndex = 12;
            this.btnKeypad2.Text = StringTable.Get(1048395396 ^ 1048390986);
            this.btnKeypad2.UseVisualStyleBackColor = true;
            this.btnKeypad2.Click += new System.EventHandler(this.btnKeypad2_Click);
            // 
            // txtReturnAmount
            // 
            this.txtReturnAmount.Name = "txtReturnAmount";
            // 
            // txtTotal
            // 
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.AllowEmptyString = true;
            this.txtTotal.AutoFocusToPreviousControl = true;
            this.txtTotal.AutoFoucsToNextControl = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.ControlCode = null;
            this.txtTotal.ControlValue = null;
            this.txtTotal.EnableSpecialChar = true;
            this.txtTotal.Font = new System.Drawing.Font(StringTable.Get(-617325163 ^ -617329479), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotal.HideSelection = false;
            this.txtTotal.IsValueChanged = false;
            this.txtTotal.Location = new System.Drawing.Point(115, 128);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(173, 35);
            this.txtTotal.TabIndex = 58;
            this.txtTotal.Text = StringTable.Get(-30113691 << 2 ^ -120449884);
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font(StringTable.Get(916993058 ^ 916989198), 12F);
            this.lblTotal.Location = new System.Drawing.Point(3, 138);
            this.lblTotal.Size = new System.Drawing.Size(44, 20);
            this.lblTotal.TabIndex = 56;
            this.lblTotal.Text = StringTable.Get(122046380 >> 4 ^ 7632018);
            // 
            // lblReturnAmount
            // 
            this.lblReturnAmount.Name = "lblReturnAmount";
            // 
            // tpgReturn
            // 
            this.tpgReturn.Name = "tpgReturn";
            // 
            // pnlReturnMaster
            // 
            this.pnlReturnMaster.Name = "pnlReturnMaster";
            // 
            // vScrollPnlReturnMaster
            // 
            this.vScrollPnlReturnMaster.Name = "vScrollPnlReturnMaster";
            // 
            // pnlReturn
            // 
            this.pnlReturn.Name = "pnlReturn";
            // 
            // btnKeypadComma
            // 
            this.btnKeypadComma.Name = "btnKeypadComma";
            this.btnKeypadComma.ButtonValue = null;
            this.btnKeypadComma.ControlCode = null;
            this.btnKeypadComma.Font = new System.Drawing.Font(StringTable.Get(-8560699 ^ -8565015), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeypadComma.Location = new System.Drawing.Point(164, 63);
            this.btnKeypadComma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKeypadComma.Size = new System.Drawing.Size(72, 54);
            this.btnKeypadComma.TabIndex = 20;
            this.btnKeypadComma.Text = StringTable.Get(~783117117 ^ -783114088);
            this.btnKeypadComma.UseVisualStyleBackColor = true;
            this.btnKeypadComma.Click += new System.EventHandler(this.btnKeypadComma_Click);
            // 
            // tmrRefresh
            // 
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(199366083)) ^ -199361775), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(493, 7);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRefresh.Size = new System.Drawing.Size(91, 59);
            this.btnRefresh.TabIndex = 67;
            this.btnRefresh.Text = StringTable.Get(-1670894660 ^ -1670845746);
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tpgReport
            // 
            this.tpgReport.Name = "tpgReport";
            // 
            // dgvCollectionReport
            // 
            this.dgvCollectionReport.Name = "dgvCollectionReport";
            // 
            // dtpReportDate
            // 
            this.dtpReportDate.Name = "dtpReportDate";
            // 
            // lblReportDate
            // 
            this.lblReportDate.Name = "lblReportDate";
            // 
            // lblBillDiscPerc
            // 
            this.lblBillDiscPerc.Name = "lblBillDiscPerc";
            this.lblBillDiscPerc.AutoSize = true;
            this.lblBillDiscPerc.ControlCode = null;
            this.lblBillDiscPerc.Font = new System.Drawing.Font(StringTable.Get(854637977 ^ 854633653), 12F);
            this.lblBillDiscPerc.Location = new System.Drawing.Point(3, 97);
            this.lblBillDiscPerc.Size = new System.Drawing.Size(90, 20);
            this.lblBillDiscPerc.TabIndex = 55;
            this.lblBillDiscPerc.Text = StringTable.Get(262680825 ^ 262193011);
            // 
            // txtBillDiscPerc
            // 
            this.txtBillDiscPerc.Name = "txtBillDiscPerc";
            this.txtBillDiscPerc.AllowEmptyString = true;
            this.txtBillDiscPerc.AutoFocusToPreviousControl = true;
            this.txtBillDiscPerc.AutoFoucsToNextControl = true;
            this.txtBillDiscPerc.BackColor = System.Drawing.Color.White;
            this.txtBillDiscPerc.ControlCode = null;
            this.txtBillDiscPerc.ControlValue = null;
            this.txtBillDiscPerc.Enabled = false;
            this.txtBillDiscPerc.EnableSpecialChar = true;
            this.txtBillDiscPerc.Font = new System.Drawing.Font(StringTable.Get(-1426562324 << 4 ^ -1350156308), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscPerc.HideSelection = false;
            this.txtBillDiscPerc.IsValueChanged = false;
            this.txtBillDiscPerc.Location = new System.Drawing.Point(115, 89);
            this.txtBillDiscPerc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBillDiscPerc.Size = new System.Drawing.Size(75, 35);
            this.txtBillDiscPerc.TabIndex = 4;
            this.txtBillDiscPerc.Text = StringTable.Get(-91424430 ^ -91427742);
            this.txtBillDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscPerc.TextChanged += new System.EventHandler(this.txtBillDiscPerc_TextChanged);
            this.txtBillDiscPerc.Enter += new System.EventHandler(this.txtBillDiscPerc_Enter);
            // 
            // txtTotalCollectionAmount
            // 
            this.txtTotalCollectionAmount.Name = "txtTotalCollectionAmount";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Name = "lblTotalAmount";
            // 
            // btnPrintReceipt
            // 
            this.btnPrintReceipt.Name = "btnPrintReceipt";
            // 
            // btnAddToDiscount
            // 
            this.btnAddToDiscount.Name = "btnAddToDiscount";
            this.btnAddToDiscount.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddToDiscount.ButtonValue = null;
            this.btnAddToDiscount.ControlCode = null;
            this.btnAddToDiscount.Font = new System.Drawing.Font(StringTable.Get(-887520324 << 3 ^ 1489767628), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToDiscount.Location = new System.Drawing.Point(2, 310);
            this.btnAddToDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddToDiscount.Size = new System.Drawing.Size(75, 54);
            this.btnAddToDiscount.TabIndex = 24;
            this.btnAddToDiscount.Text = StringTable.Get(-824420023 >> 3 ^ -103605535);
            this.btnAddToDiscount.UseVisualStyleBackColor = false;
            this.btnAddToDiscount.Click += new System.EventHandler(this.btnAddToDiscount_Click);
            // 
            // chkDetailed
            // 
            this.chkDetailed.Name = "chkDetailed";
            // 
            // grpDiscMode
            // 
            this.grpDiscMode.Name = "grpDiscMode";
            // 
            // rbtnDiscMode10
            // 
            this.rbtnDiscMode10.Name = "rbtnDiscMode10";
            // 
            // rbtnDiscMode1
            // 
            this.rbtnDiscMode1.Name = "rbtnDiscMode1";
            // 
            // rbtnDiscMode5
            // 
            this.rbtnDiscMode5.Name = "rbtnDiscMode5";
            // 
            // rbtnNone
            // 
            this.rbtnNone.Name = "rbtnNone";
            // 
            // txtPrintReceipt
            // 
            this.txtPrintReceipt.Name = "txtPrintReceipt";
            // 
            // rbtnReceiptNo
            // 
            this.rbtnReceiptNo.Name = "rbtnReceiptNo";
            // 
            // rbtnBillNo
            // 
            this.rbtnBillNo.Name = "rbtnBillNo";
            // 
            // pbLogo
            // 
            this.pbLogo.Name = "pbLogo";
            // 
            // timer1
            // 
            // 
            // cmdDiscAdd
            // 
            this.cmdDiscAdd.Name = "cmdDiscAdd";
            this.cmdDiscAdd.ButtonValue = null;
            this.cmdDiscAdd.ControlCode = null;
            this.cmdDiscAdd.Font = new System.Drawing.Font(StringTable.Get(-873678444 ^ -1642917072 ^ 1442823048), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDiscAdd.Location = new System.Drawing.Point(112, 377);
            this.cmdDiscAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdDiscAdd.Size = new System.Drawing.Size(57, 38);
            this.cmdDiscAdd.TabIndex = 64;
            this.cmdDiscAdd.Text = StringTable.Get(~1949540789 ^ -1949558004);
            this.cmdDiscAdd.UseVisualStyleBackColor = true;
            this.cmdDiscAdd.Click += new System.EventHandler(this.cmdDiscAdd_Click);
            // 
            // btnDiscMinus
            // 
            this.btnDiscMinus.Name = "btnDiscMinus";
            this.btnDiscMinus.ButtonValue = null;
            this.btnDiscMinus.ControlCode = null;
            this.btnDiscMinus.Font = new System.Drawing.Font(StringTable.Get(-417510666 ^ -417506342), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscMinus.Location = new System.Drawing.Point(112, 248);
            this.btnDiscMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDiscMinus.Size = new System.Drawing.Size(55, 38);
            this.btnDiscMinus.TabIndex = 65;
            this.btnDiscMinus.Text = StringTable.Get(-397537090 ^ -397519362);
            this.btnDiscMinus.UseVisualStyleBackColor = true;
            this.btnDiscMinus.Click += new System.EventHandler(this.btnDiscMinus_Click);
            // 
            // pnlSalesViewOtherBranch
            // 
            this.pnlSalesViewOtherBranch.Name = "pnlSalesViewOtherBranch";
            // 
            // pnlReturnOtherBranch
            // 
            this.pnlReturnOtherBranch.Name = "pnlReturnOtherBranch";
            // 
            // dgvSalesViewOtherBranch
            // 
            this.dgvSalesViewOtherBranch.Name = "dgvSalesViewOtherBranch";
            // 
            // vScrollPnlSalesOtherBranches
            // 
            this.vScrollPnlSalesOtherBranches.Name = "vScrollPnlSalesOtherBranches";
            // 
            // txtSalesBillOtherBranches
            // 
            this.txtSalesBillOtherBranches.Name = "txtSalesBillOtherBranches";
            // 
            // lblSalesOtherBranches
            // 
            this.lblSalesOtherBranches.Name = "lblSalesOtherBranches";
            // 
            // txtRetBillCurrentBranch
            // 
            this.txtRetBillCurrentBranch.Name = "txtRetBillCurrentBranch";
            // 
            // txtRetBillOtherBranches
            // 
            this.txtRetBillOtherBranches.Name = "txtRetBillOtherBranches";
            // 
            // lblReturnCurrentBranch
            // 
            this.lblReturnCurrentBranch.Name = "lblReturnCurrentBranch";
            // 
            // lblReturnOtherBranches
            // 
            this.lblReturnOtherBranches.Name = "lblReturnOtherBranches";
            // 
            // vScrollPnlSalesCurrentBranch
            // 
            this.vScrollPnlSalesCurrentBranch.Name = "vScrollPnlSalesCurrentBranch";
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            // 
            // txtTotalCollectionDiscount
            // 
            this.txtTotalCollectionDiscount.Name = "txtTotalCollectionDiscount";
            // 
            // lblTotalCollectionDiscount
            // 
            this.lblTotalCollectionDiscount.Name = "lblTotalCollectionDiscount";
            // 
            // btnGoToChild
            // 
            this.btnGoToChild.Name = "btnGoToChild";
            // 
            // btnGoToParent
            // 
            this.btnGoToParent.Name = "btnGoToParent";
            // 
            // ID
            // 
            this.ID.Name = "VoucherMasterID";
            this.ID.HeaderText = StringTable.Get(1600361560 ^ 1600640248);
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CounterID
            // 
            this.CounterID.Name = "CounterID";
            this.CounterID.HeaderText = StringTable.Get(1561635062 ^ 1561651822);
            this.CounterID.ReadOnly = true;
            this.CounterID.Visible = false;
            // 
            // dgvbtnDelete
            // 
            this.dgvbtnDelete.Name = "dgvbtnDelete";
            this.dgvbtnDelete.HeaderText = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400898851);
            this.dgvbtnDelete.ReadOnly = true;
            this.dgvbtnDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvbtnDelete.Visible = false;
            this.dgvbtnDelete.Width = 30;
            // 
            // VouchNumber
            // 
            this.VouchNumber.Name = "SalesNumber";
            this.VouchNumber.HeaderText = StringTable.Get(-987591182 ^ -987047374);
            this.VouchNumber.ReadOnly = true;
            // 
            // Branch
            // 
            this.Branch.Name = "Branch";
            this.Branch.HeaderText = StringTable.Get(-1193181301 ^ -1192915811);
            this.Branch.ReadOnly = true;
            // 
            // NetTotal
            // 
            this.NetTotal.Name = "NetTotal";
            this.NetTotal.HeaderText = StringTable.Get(-191598498 ^ -191038572);
            this.NetTotal.ReadOnly = true;
            // 
            // BillDiscount
            // 
            this.BillDiscount.Name = "BillDiscount";
            this.BillDiscount.HeaderText = StringTable.Get(-191598498 ^ -191579358);
            this.BillDiscount.ReadOnly = true;
            // 
            // GrandTotal
            // 
            this.GrandTotal.Name = "GrandTotal";
            this.GrandTotal.HeaderText = StringTable.Get(unchecked(350793345 - -527576921) ^ 878364756);
            this.GrandTotal.ReadOnly = true;
            // 
            // RoundAmount
            // 
            this.RoundAmount.Name = "RoundAmount";
            this.RoundAmount.HeaderText = StringTable.Get(unchecked(-(1609426823)) ^ -1608871015);
            this.RoundAmount.ReadOnly = true;
            // 
            // Counter
            // 
            this.Counter.Name = "Counter";
            this.Counter.HeaderText = StringTable.Get(-97206266 << 6 ^ -1926222358);
            this.Counter.ReadOnly = true;
            this.Counter.Visible = false;
            // 
            // FinancialYearID
            // 
            this.FinancialYearID.Name = "FinancialYearID";
            this.FinancialYearID.HeaderText = StringTable.Get(-1193181301 ^ -1193175361);
            this.FinancialYearID.ReadOnly = true;
            this.FinancialYearID.Visible = false;
            // 
            // BranchID
            // 
            this.BranchID.Name = "BranchID";
            this.BranchID.HeaderText = StringTable.Get(unchecked(-(1609426823)) ^ -1609362101);
            this.BranchID.ReadOnly = true;
            this.BranchID.Visible = false;
            // 
            // VouchType
            // 
            this.VouchType.Name = "VoucherType";
            this.VouchType.HeaderText = StringTable.Get(2037100583 ^ 726059880 ^ 1378851757);
            this.VouchType.ReadOnly = true;
            this.VouchType.Visible = false;
            this.VouchType.Width = 50;
            // 
            // SalesMan
            // 
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.HeaderText = StringTable.Get(-354613127 >> 4 ^ -22717673);
            this.SalesMan.ReadOnly = true;
            this.SalesMan.Width = 200;
            // 
            // Party
            // 
            this.Party.Name = "CustomerName";
            this.Party.HeaderText = StringTable.Get(-8560699 ^ -8837991);
            this.Party.ReadOnly = true;
            this.Party.Width = 200;
            // 
            // VouchPrefix
            // 
            this.VouchPrefix.Name = "VouchPrefix";
            this.VouchPrefix.HeaderText = StringTable.Get(1800436463 ^ 1800904619);
            this.VouchPrefix.ReadOnly = true;
            this.VouchPrefix.Visible = false;
            // 
            // TransactionDate
            // 
            this.TransactionDate.Name = "SalesDate";
            this.TransactionDate.HeaderText = StringTable.Get(1227169828 ^ 1227729794);
            this.TransactionDate.ReadOnly = true;
            // 
            // VouchForm
            // 
            this.VouchForm.Name = "VoucherFormID";
            this.VouchForm.HeaderText = StringTable.Get(-367282090 ^ -882059229 ^ 562031497);
            this.VouchForm.ReadOnly = true;
            this.VouchForm.Visible = false;
            // 
            // ModifiedUserID
            // 
            this.ModifiedUserID.Name = "UserID";
            this.ModifiedUserID.HeaderText = StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814232247);
            this.ModifiedUserID.ReadOnly = true;
            this.ModifiedUserID.Visible = false;
            // 
            // txtReportPwd
            // 
            this.txtReportPwd.Name = "txtReportPwd";
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 632);
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1126, 69);
            this.panel1.TabIndex = 76;
            // 
            // frmSalesReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 701);
            this.Font = new System.Drawing.Font(StringTable.Get(2034860183 ^ -766179166 ^ -1424189585), 10F);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87167333);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.ActiveButton);
            this.Controls.Add(this.ActiveTextbox);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tpgSales);
            this.Controls.Add(this.pnlSalesMaster);
            this.Controls.Add(this.pnlSalesView);
            this.Controls.Add(this.tpgGridView);
            this.Controls.Add(this.dgvSalesView);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlControls);
            this.Controls.Add(this.dtpTransactionDate);
            this.Controls.Add(this.chkAllBranches);
            this.Controls.Add(this.chkPrintReceiptWhileSaving);
            this.Controls.Add(this.txtSalesBillCurrentBranch);
            this.Controls.Add(this.lblSalesCurrentBranch);
            this.Controls.Add(this.lblCashReceived);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtReturnAmount);
            this.Controls.Add(this.lblReturnAmount);
            this.Controls.Add(this.tpgReturn);
            this.Controls.Add(this.pnlReturnMaster);
            this.Controls.Add(this.vScrollPnlReturnMaster);
            this.Controls.Add(this.pnlReturn);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.tpgReport);
            this.Controls.Add(this.dgvCollectionReport);
            this.Controls.Add(this.dtpReportDate);
            this.Controls.Add(this.lblReportDate);
            this.Controls.Add(this.txtTotalCollectionAmount);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.btnPrintReceipt);
            this.Controls.Add(this.chkDetailed);
            this.Controls.Add(this.grpDiscMode);
            this.Controls.Add(this.rbtnDiscMode10);
            this.Controls.Add(this.rbtnDiscMode1);
            this.Controls.Add(this.rbtnDiscMode5);
            this.Controls.Add(this.rbtnNone);
            this.Controls.Add(this.txtPrintReceipt);
            this.Controls.Add(this.rbtnReceiptNo);
            this.Controls.Add(this.rbtnBillNo);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.pnlSalesViewOtherBranch);
            this.Controls.Add(this.pnlReturnOtherBranch);
            this.Controls.Add(this.dgvSalesViewOtherBranch);
            this.Controls.Add(this.vScrollPnlSalesOtherBranches);
            this.Controls.Add(this.txtSalesBillOtherBranches);
            this.Controls.Add(this.lblSalesOtherBranches);
            this.Controls.Add(this.txtRetBillCurrentBranch);
            this.Controls.Add(this.txtRetBillOtherBranches);
            this.Controls.Add(this.lblReturnCurrentBranch);
            this.Controls.Add(this.lblReturnOtherBranches);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtTotalCollectionDiscount);
            this.Controls.Add(this.lblTotalCollectionDiscount);
            this.Controls.Add(this.btnGoToChild);
            this.Controls.Add(this.btnGoToParent);
            this.Controls.Add(this.txtReportPwd);
            this.Controls.Add(this.panel1);
            this.Name = "frmSalesReceipt";
            this.Load += new System.EventHandler(this.frmSalesViewTouch_Load);
            this.dtpTransactionDate.ValueChanged += new System.EventHandler(this.dtpTransactionDate_ValueChanged);
            this.Resize += new System.EventHandler(this.frmSalesViewTouch_Resize);
            this.dgvSalesView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesView_CellClick);
            this.dgvSalesView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSalesView_KeyDown);
            this.chkAllBranches.CheckedChanged += new System.EventHandler(this.chkAllBranches_CheckedChanged);
            this.txtReturnAmount.TextChanged += new System.EventHandler(this.txtReturnAmount_TextChanged);
            this.txtReturnAmount.Enter += new System.EventHandler(this.txtReturnAmount_Enter);
            this.txtCashRcvd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashRcvd_KeyDown);
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            this.dtpReportDate.ValueChanged += new System.EventHandler(this.dtpReportDate_ValueChanged);
            this.btnPrintReceipt.Click += new System.EventHandler(this.btnPrintReceipt_Click);
            this.rbtnNone.CheckedChanged += new System.EventHandler(this.rbtnNone_CheckedChanged);
            this.rbtnDiscMode1.CheckedChanged += new System.EventHandler(this.rbtnDiscMode1_CheckedChanged);
            this.rbtnDiscMode5.CheckedChanged += new System.EventHandler(this.rbtnDiscMode5_CheckedChanged);
            this.rbtnDiscMode10.CheckedChanged += new System.EventHandler(this.rbtnDiscMode10_CheckedChanged);
            this.txtPrintReceipt.Enter += new System.EventHandler(this.txtPrintReceipt_Enter);
            this.txtSalesBillCurrentBranch.TextChanged += new System.EventHandler(this.txtSalesBillCurrentBranch_TextChanged);
            this.txtGrandTotal.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtGrandTotal_MouseDoubleClick);
            this.txtGrandTotal.TextChanged += new System.EventHandler(this.txtGrandTotal_TextChanged);
            this.txtPrintReceipt.TextChanged += new System.EventHandler(this.txtPrintReceipt_TextChanged);
            this.chkDetailed.CheckedChanged += new System.EventHandler(this.chkDetailed_CheckedChanged);
            this.dgvCollectionReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCollectionReport_CellClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesReceipt_KeyDown);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSalesReceipt_FormClosed);
            this.dgvSalesViewOtherBranch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesViewOtherBranch_CellClick);
            this.vScrollPnlReturnMaster.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollPnlReturnMaster_Scroll);
            this.txtSalesBillOtherBranches.Enter += new System.EventHandler(this.txtSalesBillOtherBranches_Enter);
            this.txtRetBillCurrentBranch.Enter += new System.EventHandler(this.txtRetBillCurrentBranch_Enter);
            this.txtRetBillOtherBranches.Enter += new System.EventHandler(this.txtRetBillOtherBranches_Enter);
            this.vScrollPnlSalesCurrentBranch.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollPnlSalesCurrentBranch_Scroll);
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.tpgReport.DoubleClick += new System.EventHandler(this.tpgReport_DoubleClick);
            this.btnGoToParent.Click += new System.EventHandler(this.btnGoToParent_Click);
            this.btnGoToChild.Click += new System.EventHandler(this.btnGoToChild_Click);
            this.dgvCollectionReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCollectionReport_CellDoubleClick);
            this.tpgReport.Click += new System.EventHandler(this.tpgReport_Click);
            this.dgvSalesView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesView_CellContentClick);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlReturnOtherBranch.ResumeLayout(false);
            this.pnlReturnOtherBranch.PerformLayout();
            this.pnlSalesViewOtherBranch.ResumeLayout(false);
            this.pnlSalesViewOtherBranch.PerformLayout();
            this.grpDiscMode.ResumeLayout(false);
            this.grpDiscMode.PerformLayout();
            this.tpgReport.ResumeLayout(false);
            this.tpgReport.PerformLayout();
            this.pnlReturn.ResumeLayout(false);
            this.pnlReturn.PerformLayout();
            this.pnlReturnMaster.ResumeLayout(false);
            this.pnlReturnMaster.PerformLayout();
            this.tpgReturn.ResumeLayout(false);
            this.tpgReturn.PerformLayout();
            this.pnlKeyPad.ResumeLayout(false);
            this.pnlKeyPad.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.pnlControls.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.tpgGridView.ResumeLayout(false);
            this.tpgGridView.PerformLayout();
            this.pnlSalesView.ResumeLayout(false);
            this.pnlSalesView.PerformLayout();
            this.pnlSalesMaster.ResumeLayout(false);
            this.pnlSalesMaster.PerformLayout();
            this.tpgSales.ResumeLayout(false);
            this.tpgSales.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Panel panel1;
    }
}
