#region Uusing Directives

using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Net.Http;
using System.Windows.Forms;
using Keys = System.Windows.Forms.Keys;
using Newtonsoft.Json.Linq;
using System.ServiceProcess;

#endregion Uusing Directives

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// A text of this designer part (font names, control names and captions), as written.
        /// </summary>
        private static string L(string text) => text;

        /// <summary>
        /// Lays out the customer fields, fast-moving buttons and settings checkboxes. The twelve
        /// products form a 3-by-4 grid of 95x46 buttons sharing one click handler; keyboard page 1
        /// starts checked.
        /// </summary>
        private void InitializeComponentPart9()
        {
            btnPartySearch.Size = new System.Drawing.Size(46, 23);
            btnPartySearch.TabIndex = 135;
            btnPartySearch.Text = L("…");
            btnPartySearch.UseVisualStyleBackColor = true;
            btnPartySearch.Visible = false;
            btnPartySearch.Click += new System.EventHandler(btnPartySearch_Click);
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ControlCode = null;
            label40.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.Location = new System.Drawing.Point(3, 6);
            label40.Name = L("label40");
            label40.Size = new System.Drawing.Size(67, 15);
            label40.TabIndex = 134;
            label40.Text = L("Ledger Code");
            // 
            // txtLedCode
            // 
            txtLedCode.AllowEmptyString = true;
            txtLedCode.AutoFocusToPreviousControl = true;
            txtLedCode.AutoFoucsToNextControl = true;
            txtLedCode.ControlCode = null;
            txtLedCode.ControlValue = null;
            txtLedCode.Enabled = false;
            txtLedCode.EnableSpecialChar = true;
            txtLedCode.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtLedCode.HideSelection = false;
            txtLedCode.IsNumericTextBox = false;
            txtLedCode.IsValueChanged = false;
            txtLedCode.Location = new System.Drawing.Point(76, 3);
            txtLedCode.MaxLength = 100;
            txtLedCode.Name = L("txtLedCode");
            txtLedCode.Size = new System.Drawing.Size(157, 21);
            txtLedCode.TabIndex = 133;
            txtLedCode.KeyDown += new System.Windows.Forms.KeyEventHandler(txtLedCode_KeyDown);
            // 
            // llbParty
            // 
            llbParty.AutoSize = true;
            llbParty.ControlCode = null;
            llbParty.Enabled = false;
            llbParty.Location = new System.Drawing.Point(3, 29);
            llbParty.Name = L("llbParty");
            llbParty.Size = new System.Drawing.Size(64, 16);
            llbParty.TabIndex = 132;
            llbParty.TabStop = true;
            llbParty.Text = L("Customer");
            llbParty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llbParty_LinkClicked);
            llbParty.Click += new System.EventHandler(llbParty_Click);
            // 
            // lblRemarks
            // 
            lblRemarks.AutoSize = true;
            lblRemarks.ControlCode = null;
            lblRemarks.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemarks.Location = new System.Drawing.Point(3, 243);
            lblRemarks.Name = L("lblRemarks");
            lblRemarks.Size = new System.Drawing.Size(58, 15);
            lblRemarks.TabIndex = 131;
            lblRemarks.Text = L("Remarks");
            // 
            // txtRemarks
            // 
            txtRemarks.AllowEmptyString = true;
            txtRemarks.AutoFocusToPreviousControl = true;
            txtRemarks.AutoFoucsToNextControl = true;
            txtRemarks.ControlCode = null;
            txtRemarks.ControlValue = null;
            txtRemarks.EnableSpecialChar = true;
            txtRemarks.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRemarks.HideSelection = false;
            txtRemarks.IsNumericTextBox = false;
            txtRemarks.IsValueChanged = false;
            txtRemarks.Location = new System.Drawing.Point(76, 240);
            txtRemarks.MaxLength = 100;
            txtRemarks.Name = L("txtRemarks");
            txtRemarks.Size = new System.Drawing.Size(210, 21);
            txtRemarks.TabIndex = 130;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ControlCode = null;
            label18.Location = new System.Drawing.Point(3, 219);
            label18.Name = L("label18");
            label18.Size = new System.Drawing.Size(75, 16);
            label18.TabIndex = 129;
            label18.Text = L("Tax District");
            // 
            // lblWarehouse
            // 
            lblWarehouse.AutoSize = true;
            lblWarehouse.ControlCode = null;
            lblWarehouse.Font = new System.Drawing.Font(L("Segoe UI"), 9F);
            lblWarehouse.Location = new System.Drawing.Point(3, 144);
            lblWarehouse.Name = L("lblWarehouse");
            lblWarehouse.Size = new System.Drawing.Size(73, 15);
            lblWarehouse.TabIndex = 117;
            lblWarehouse.Text = L("Warehouse");
            // 
            // txtMannualInvoiceNumber
            // 
            txtMannualInvoiceNumber.AllowEmptyString = true;
            txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
            txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
            txtMannualInvoiceNumber.ControlCode = null;
            txtMannualInvoiceNumber.ControlValue = null;
            txtMannualInvoiceNumber.EnableSpecialChar = true;
            txtMannualInvoiceNumber.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMannualInvoiceNumber.HideSelection = false;
            txtMannualInvoiceNumber.IsNumericTextBox = false;
            txtMannualInvoiceNumber.IsValueChanged = false;
            txtMannualInvoiceNumber.Location = new System.Drawing.Point(76, 165);
            txtMannualInvoiceNumber.Name = L("txtMannualInvoiceNumber");
            txtMannualInvoiceNumber.Size = new System.Drawing.Size(141, 21);
            txtMannualInvoiceNumber.TabIndex = 112;
            // 
            // lblSalesman
            // 
            lblSalesman.AutoSize = true;
            lblSalesman.ControlCode = null;
            lblSalesman.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSalesman.Location = new System.Drawing.Point(3, 194);
            lblSalesman.Name = L("lblSalesman");
            lblSalesman.Size = new System.Drawing.Size(24, 15);
            lblSalesman.TabIndex = 116;
            lblSalesman.Text = L("Salesman");
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ControlCode = null;
            label16.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(3, 168);
            label16.Name = L("label16");
            label16.Size = new System.Drawing.Size(62, 15);
            label16.TabIndex = 115;
            label16.Text = L("Invoice No.");
            // 
            // dtpTransDate
            // 
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = L("dd-MM-yyyy");
            dtpTransDate.Enabled = false;
            dtpTransDate.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(76, 116);
            dtpTransDate.Name = L("dtpTransDate");
            dtpTransDate.Size = new System.Drawing.Size(115, 21);
            dtpTransDate.TabIndex = 110;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ControlCode = null;
            label17.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(3, 119);
            label17.Name = L("label17");
            label17.Size = new System.Drawing.Size(33, 15);
            label17.TabIndex = 114;
            label17.Text = L("Date");
            // 
            // txtMobileNo
            // 
            txtMobileNo.AllowEmptyString = true;
            txtMobileNo.AutoFocusToPreviousControl = false;
            txtMobileNo.AutoFoucsToNextControl = false;
            txtMobileNo.ControlCode = null;
            txtMobileNo.ControlValue = null;
            txtMobileNo.EnableSpecialChar = true;
            txtMobileNo.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMobileNo.HideSelection = false;
            txtMobileNo.IsNumericTextBox = false;
            txtMobileNo.IsValueChanged = false;
            txtMobileNo.Location = new System.Drawing.Point(76, 94);
            txtMobileNo.Name = L("txtMobileNo");
            txtMobileNo.Size = new System.Drawing.Size(125, 21);
            txtMobileNo.TabIndex = 80;
            // 
            // lblMobile
            // 
            lblMobile.AutoSize = true;
            lblMobile.ControlCode = null;
            lblMobile.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMobile.Location = new System.Drawing.Point(3, 97);
            lblMobile.Name = L("lblMobile");
            lblMobile.Size = new System.Drawing.Size(62, 15);
            lblMobile.TabIndex = 85;
            lblMobile.Text = L("Mobile No.");
            // 
            // txtAddress
            // 
            txtAddress.AllowEmptyString = true;
            txtAddress.AutoFocusToPreviousControl = false;
            txtAddress.AutoFoucsToNextControl = false;
            txtAddress.ControlCode = null;
            txtAddress.ControlValue = null;
            txtAddress.EnableSpecialChar = true;
            txtAddress.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAddress.HideSelection = false;
            txtAddress.IsNumericTextBox = false;
            txtAddress.IsValueChanged = false;
            txtAddress.Location = new System.Drawing.Point(76, 72);
            txtAddress.Name = L("txtAddress");
            txtAddress.Size = new System.Drawing.Size(210, 21);
            txtAddress.TabIndex = 79;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ControlCode = null;
            label13.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(3, 75);
            label13.Name = L("label13");
            label13.Size = new System.Drawing.Size(53, 15);
            label13.TabIndex = 84;
            label13.Text = L("Address");
            // 
            // txtPartyName
            // 
            txtPartyName.AllowEmptyString = true;
            txtPartyName.AutoFocusToPreviousControl = true;
            txtPartyName.AutoFoucsToNextControl = true;
            txtPartyName.ControlCode = null;
            txtPartyName.ControlValue = null;
            txtPartyName.EnableSpecialChar = true;
            txtPartyName.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPartyName.HideSelection = false;
            txtPartyName.IsNumericTextBox = false;
            txtPartyName.IsValueChanged = false;
            txtPartyName.Location = new System.Drawing.Point(76, 50);
            txtPartyName.Name = L("txtPartyName");
            txtPartyName.Size = new System.Drawing.Size(210, 21);
            txtPartyName.TabIndex = 78;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ControlCode = null;
            label14.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(3, 53);
            label14.Name = L("label14");
            label14.Size = new System.Drawing.Size(41, 15);
            label14.TabIndex = 83;
            label14.Text = L("Name");
            // 
            // dtpRefDate
            // 
            dtpRefDate.AutoFoucsToNextControl = true;
            dtpRefDate.ControlCode = null;
            dtpRefDate.CustomFormat = L("dd/MM/yyyy HH:mm");
            dtpRefDate.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpRefDate.Location = new System.Drawing.Point(191, 116);
            dtpRefDate.Name = L("dtpRefDate");
            dtpRefDate.Size = new System.Drawing.Size(92, 21);
            dtpRefDate.TabIndex = 76;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ControlCode = null;
            label15.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(214, 100);
            label15.Name = L("label15");
            label15.Size = new System.Drawing.Size(52, 15);
            label15.TabIndex = 82;
            label15.Text = L("Time");
            // 
            // cbWarehouse
            // 
            cbWarehouse.AllowDrop = true;
            cbWarehouse.AllowEmptyString = true;
            cbWarehouse.AllowNonListItem = false;
            cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWarehouse.AutoFocusToPreviousControl = true;
            cbWarehouse.AutoFoucsToNextControl = true;
            cbWarehouse.ControlCode = null;
            cbWarehouse.ControlValue = null;
            cbWarehouse.FormattingEnabled = true;
            cbWarehouse.HasControlKeyPressed = false;
            cbWarehouse.IsValueChanged = false;
            cbWarehouse.Location = new System.Drawing.Point(76, 139);
            cbWarehouse.Name = L("cbWarehouse");
            cbWarehouse.RefreshOnFocus = false;
            cbWarehouse.Size = new System.Drawing.Size(210, 24);
            cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            cbWarehouse.TabIndex = 111;
            // 
            // cbSalesMan
            // 
            cbSalesMan.AllowDrop = true;
            cbSalesMan.AllowEmptyString = false;
            cbSalesMan.AllowNonListItem = false;
            cbSalesMan.AutoFocusToPreviousControl = true;
            cbSalesMan.AutoFoucsToNextControl = false;
            cbSalesMan.ControlCode = null;
            cbSalesMan.ControlValue = null;
            cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbSalesMan.FormattingEnabled = true;
            cbSalesMan.HasControlKeyPressed = false;
            cbSalesMan.IsValueChanged = false;
            cbSalesMan.Location = new System.Drawing.Point(76, 189);
            cbSalesMan.Name = L("cbSalesMan");
            cbSalesMan.RefreshOnFocus = false;
            cbSalesMan.Size = new System.Drawing.Size(210, 24);
            cbSalesMan.TabIndex = 113;
            // 
            // cbParty
            // 
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.AllowDrop = true;
            cbParty.AllowEmptyString = true;
            cbParty.AllowNonListItem = false;
            cbParty.AutoFocusToPreviousControl = true;
            cbParty.AutoFoucsToNextControl = true;
            cbParty.ControlCode = null;
            cbParty.ControlValue = null;
            cbParty.DisplayMember = L("PartyLedName");
            cbParty.Enabled = false;
            cbParty.FormattingEnabled = true;
            cbParty.HasControlKeyPressed = false;
            cbParty.IsValueChanged = false;
            cbParty.Location = new System.Drawing.Point(76, 25);
            cbParty.MaxDropDownItems = 15;
            cbParty.Name = L("cbParty");
            cbParty.RefreshOnFocus = true;
            cbParty.Size = new System.Drawing.Size(210, 24);
            cbParty.TabIndex = 77;
            cbParty.ValueMember = L("Ledcode");
            cbParty.SelectedIndexChanged += new System.EventHandler(cbParty_SelectedIndexChanged);
            // 
            // tabFastMovingItem
            // 
            tabFastMovingItem.Controls.Add(btnUnit6);
            tabFastMovingItem.Controls.Add(btnUnit5);
            tabFastMovingItem.Controls.Add(rdFastKeyboard5);
            tabFastMovingItem.Controls.Add(rdFastKeyboard4);
            tabFastMovingItem.Controls.Add(rdFastKeyboard3);
            tabFastMovingItem.Controls.Add(rdFastKeyboard2);
            tabFastMovingItem.Controls.Add(rdFastKeyboard1);
            tabFastMovingItem.Controls.Add(btnUnit4);
            tabFastMovingItem.Controls.Add(btnUnit3);
            tabFastMovingItem.Controls.Add(btnUnit2);
            tabFastMovingItem.Controls.Add(btnProduct12);
            tabFastMovingItem.Controls.Add(btnProduct11);
            tabFastMovingItem.Controls.Add(btnProduct10);
            tabFastMovingItem.Controls.Add(btnProduct9);
            tabFastMovingItem.Controls.Add(btnProduct8);
            tabFastMovingItem.Controls.Add(btnProduct7);
            tabFastMovingItem.Controls.Add(btnProduct6);
            tabFastMovingItem.Controls.Add(btnProduct5);
            tabFastMovingItem.Controls.Add(btnProduct4);
            tabFastMovingItem.Controls.Add(btnUnit1);
            tabFastMovingItem.Controls.Add(btnProduct3);
            tabFastMovingItem.Controls.Add(btnProduct2);
            tabFastMovingItem.Controls.Add(btnProduct1);
            tabFastMovingItem.Location = new System.Drawing.Point(4, 44);
            tabFastMovingItem.Name = L("tabFastMovingItem");
            tabFastMovingItem.Padding = new System.Windows.Forms.Padding(3);
            tabFastMovingItem.Size = new System.Drawing.Size(289, 264);
            tabFastMovingItem.TabIndex = 3;
            tabFastMovingItem.Text = L("Fast Moving");
            tabFastMovingItem.UseVisualStyleBackColor = true;
            // 
            // btnUnit6
            // 
            btnUnit6.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            btnUnit6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnUnit6.ButtonValue = null;
            btnUnit6.ControlCode = null;
            btnUnit6.FlatAppearance.BorderSize = 0;
            btnUnit6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnUnit6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnUnit6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnUnit6.Font = new System.Drawing.Font(L("Segoe UI"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUnit6.ForeColor = System.Drawing.Color.White;
            btnUnit6.Location = new System.Drawing.Point(241, 218);
            btnUnit6.Margin = new System.Windows.Forms.Padding(4);
            btnUnit6.Name = L("btnUnit6");
            btnUnit6.Size = new System.Drawing.Size(47, 43);
            btnUnit6.TabIndex = 231;
            btnUnit6.UseVisualStyleBackColor = false;
            btnUnit6.Click += new System.EventHandler(btnUnit5_Click);
            // 
            // btnUnit5
            // 
            btnUnit5.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            btnUnit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnUnit5.ButtonValue = null;
            btnUnit5.ControlCode = null;
            btnUnit5.FlatAppearance.BorderSize = 0;
            btnUnit5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnUnit5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnUnit5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnUnit5.Font = new System.Drawing.Font(L("Segoe UI"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUnit5.ForeColor = System.Drawing.Color.White;
            btnUnit5.Location = new System.Drawing.Point(193, 218);
            btnUnit5.Margin = new System.Windows.Forms.Padding(4);
            btnUnit5.Name = L("btnUnit5");
            btnUnit5.Size = new System.Drawing.Size(47, 43);
            btnUnit5.TabIndex = 231;
            btnUnit5.UseVisualStyleBackColor = false;
            btnUnit5.Click += new System.EventHandler(btnUnit5_Click);
            // 
            // rdFastKeyboard5
            // 
            rdFastKeyboard5.AutoSize = true;
            rdFastKeyboard5.Location = new System.Drawing.Point(244, 194);
            rdFastKeyboard5.Name = L("rdFastKeyboard5");
            rdFastKeyboard5.Size = new System.Drawing.Size(32, 20);
            rdFastKeyboard5.TabIndex = 230;
            rdFastKeyboard5.TabStop = true;
            rdFastKeyboard5.Text = L("5");
            rdFastKeyboard5.UseVisualStyleBackColor = true;
            rdFastKeyboard5.CheckedChanged += new System.EventHandler(rdFastKeyboard5_CheckedChanged);
            // 
            // rdFastKeyboard4
            // 
            rdFastKeyboard4.AutoSize = true;
            rdFastKeyboard4.Location = new System.Drawing.Point(186, 194);
            rdFastKeyboard4.Name = L("rdFastKeyboard4");
            rdFastKeyboard4.Size = new System.Drawing.Size(32, 20);
            rdFastKeyboard4.TabIndex = 229;
            rdFastKeyboard4.TabStop = true;
            rdFastKeyboard4.Text = L("4");
            rdFastKeyboard4.UseVisualStyleBackColor = true;
            rdFastKeyboard4.CheckedChanged += new System.EventHandler(rdFastKeyboard4_CheckedChanged);
            // 
            // rdFastKeyboard3
            // 
            rdFastKeyboard3.AutoSize = true;
            rdFastKeyboard3.Location = new System.Drawing.Point(128, 194);
            rdFastKeyboard3.Name = L("rdFastKeyboard3");
            rdFastKeyboard3.Size = new System.Drawing.Size(32, 20);
            rdFastKeyboard3.TabIndex = 228;
            rdFastKeyboard3.TabStop = true;
            rdFastKeyboard3.Text = L("3");
            rdFastKeyboard3.UseVisualStyleBackColor = true;
            rdFastKeyboard3.CheckedChanged += new System.EventHandler(rdFastKeyboard3_CheckedChanged);
            // 
            // rdFastKeyboard2
            // 
            rdFastKeyboard2.AutoSize = true;
            rdFastKeyboard2.Location = new System.Drawing.Point(70, 194);
            rdFastKeyboard2.Name = L("rdFastKeyboard2");
            rdFastKeyboard2.Size = new System.Drawing.Size(32, 20);
            rdFastKeyboard2.TabIndex = 227;
            rdFastKeyboard2.Text = L("2");
            rdFastKeyboard2.UseVisualStyleBackColor = true;
            rdFastKeyboard2.CheckedChanged += new System.EventHandler(rdFastKeyboard2_CheckedChanged);
            // 
            // rdFastKeyboard1
            // 
            rdFastKeyboard1.AutoSize = true;
            rdFastKeyboard1.Checked = true;
            rdFastKeyboard1.Location = new System.Drawing.Point(12, 194);
            rdFastKeyboard1.Name = L("rdFastKeyboard1");
            rdFastKeyboard1.Size = new System.Drawing.Size(32, 20);
            rdFastKeyboard1.TabIndex = 226;
            rdFastKeyboard1.TabStop = true;
            rdFastKeyboard1.Text = L("1");
            rdFastKeyboard1.UseVisualStyleBackColor = true;
            rdFastKeyboard1.CheckedChanged += new System.EventHandler(rdFastKeyboard1_CheckedChanged);
            // 
            // btnUnit4
            // 
            btnUnit4.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            btnUnit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnUnit4.ButtonValue = null;
            btnUnit4.ControlCode = null;
            btnUnit4.FlatAppearance.BorderSize = 0;
            btnUnit4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnUnit4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnUnit4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnUnit4.Font = new System.Drawing.Font(L("Segoe UI"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUnit4.ForeColor = System.Drawing.Color.White;
            btnUnit4.Location = new System.Drawing.Point(145, 218);
            btnUnit4.Margin = new System.Windows.Forms.Padding(4);
            btnUnit4.Name = L("btnUnit4");
            btnUnit4.Size = new System.Drawing.Size(47, 43);
            btnUnit4.TabIndex = 225;
            btnUnit4.UseVisualStyleBackColor = false;
            btnUnit4.Click += new System.EventHandler(btnUnit4_Click);
            // 
            // btnUnit3
            // 
            btnUnit3.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            btnUnit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnUnit3.ButtonValue = null;
            btnUnit3.ControlCode = null;
            btnUnit3.FlatAppearance.BorderSize = 0;
            btnUnit3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnUnit3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnUnit3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnUnit3.Font = new System.Drawing.Font(L("Segoe UI"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUnit3.ForeColor = System.Drawing.Color.White;
            btnUnit3.Location = new System.Drawing.Point(97, 218);
            btnUnit3.Margin = new System.Windows.Forms.Padding(4);
            btnUnit3.Name = L("btnUnit3");
            btnUnit3.Size = new System.Drawing.Size(47, 43);
            btnUnit3.TabIndex = 224;
            btnUnit3.UseVisualStyleBackColor = false;
            btnUnit3.Click += new System.EventHandler(btnUnit3_Click);
            // 
            // btnUnit2
            // 
            btnUnit2.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            btnUnit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnUnit2.ButtonValue = null;
            btnUnit2.ControlCode = null;
            btnUnit2.FlatAppearance.BorderSize = 0;
            btnUnit2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnUnit2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnUnit2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnUnit2.Font = new System.Drawing.Font(L("Segoe UI"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUnit2.ForeColor = System.Drawing.Color.White;
            btnUnit2.Location = new System.Drawing.Point(49, 218);
            btnUnit2.Margin = new System.Windows.Forms.Padding(4);
            btnUnit2.Name = L("btnUnit2");
            btnUnit2.Size = new System.Drawing.Size(47, 43);
            btnUnit2.TabIndex = 223;
            btnUnit2.UseVisualStyleBackColor = false;
            btnUnit2.Click += new System.EventHandler(btnUnit2_Click);
            // 
            // btnProduct12
            // 
            btnProduct12.BackColor = System.Drawing.SystemColors.Control;
            btnProduct12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct12.ButtonValue = null;
            btnProduct12.ControlCode = null;
            btnProduct12.FlatAppearance.BorderSize = 0;
            btnProduct12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct12.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct12.ForeColor = System.Drawing.Color.Black;
            btnProduct12.Location = new System.Drawing.Point(192, 144);
            btnProduct12.Margin = new System.Windows.Forms.Padding(4);
            btnProduct12.Name = L("btnProduct12");
            btnProduct12.Size = new System.Drawing.Size(95, 46);
            btnProduct12.TabIndex = 219;
            btnProduct12.UseVisualStyleBackColor = false;
            btnProduct12.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct11
            // 
            btnProduct11.BackColor = System.Drawing.SystemColors.Control;
            btnProduct11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct11.ButtonValue = null;
            btnProduct11.ControlCode = null;
            btnProduct11.FlatAppearance.BorderSize = 0;
            btnProduct11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct11.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct11.ForeColor = System.Drawing.Color.Black;
            btnProduct11.Location = new System.Drawing.Point(97, 144);
            btnProduct11.Margin = new System.Windows.Forms.Padding(4);
            btnProduct11.Name = L("btnProduct11");
            btnProduct11.Size = new System.Drawing.Size(95, 46);
            btnProduct11.TabIndex = 218;
            btnProduct11.UseVisualStyleBackColor = false;
            btnProduct11.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct10
            // 
            btnProduct10.BackColor = System.Drawing.SystemColors.Control;
            btnProduct10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct10.ButtonValue = null;
            btnProduct10.ControlCode = null;
            btnProduct10.FlatAppearance.BorderSize = 0;
            btnProduct10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct10.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct10.ForeColor = System.Drawing.Color.Black;
            btnProduct10.Location = new System.Drawing.Point(1, 144);
            btnProduct10.Margin = new System.Windows.Forms.Padding(4);
            btnProduct10.Name = L("btnProduct10");
            btnProduct10.Size = new System.Drawing.Size(95, 46);
            btnProduct10.TabIndex = 217;
            btnProduct10.UseVisualStyleBackColor = false;
            btnProduct10.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct9
            // 
            btnProduct9.BackColor = System.Drawing.SystemColors.Control;
            btnProduct9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct9.ButtonValue = null;
            btnProduct9.ControlCode = null;
            btnProduct9.FlatAppearance.BorderSize = 0;
            btnProduct9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct9.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct9.ForeColor = System.Drawing.Color.Black;
            btnProduct9.Location = new System.Drawing.Point(192, 97);
            btnProduct9.Margin = new System.Windows.Forms.Padding(4);
            btnProduct9.Name = L("btnProduct9");
            btnProduct9.Size = new System.Drawing.Size(95, 46);
            btnProduct9.TabIndex = 216;
            btnProduct9.UseVisualStyleBackColor = false;
            btnProduct9.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct8
            // 
            btnProduct8.BackColor = System.Drawing.SystemColors.Control;
            btnProduct8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct8.ButtonValue = null;
            btnProduct8.ControlCode = null;
            btnProduct8.FlatAppearance.BorderSize = 0;
            btnProduct8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct8.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct8.ForeColor = System.Drawing.Color.Black;
            btnProduct8.Location = new System.Drawing.Point(97, 97);
            btnProduct8.Margin = new System.Windows.Forms.Padding(4);
            btnProduct8.Name = L("btnProduct8");
            btnProduct8.Size = new System.Drawing.Size(95, 46);
            btnProduct8.TabIndex = 215;
            btnProduct8.UseVisualStyleBackColor = false;
            btnProduct8.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct7
            // 
            btnProduct7.BackColor = System.Drawing.SystemColors.Control;
            btnProduct7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct7.ButtonValue = null;
            btnProduct7.ControlCode = null;
            btnProduct7.FlatAppearance.BorderSize = 0;
            btnProduct7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct7.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct7.ForeColor = System.Drawing.Color.Black;
            btnProduct7.Location = new System.Drawing.Point(1, 97);
            btnProduct7.Margin = new System.Windows.Forms.Padding(4);
            btnProduct7.Name = L("btnProduct7");
            btnProduct7.Size = new System.Drawing.Size(95, 46);
            btnProduct7.TabIndex = 214;
            btnProduct7.UseVisualStyleBackColor = false;
            btnProduct7.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct6
            // 
            btnProduct6.BackColor = System.Drawing.SystemColors.Control;
            btnProduct6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct6.ButtonValue = null;
            btnProduct6.ControlCode = null;
            btnProduct6.FlatAppearance.BorderSize = 0;
            btnProduct6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct6.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct6.ForeColor = System.Drawing.Color.Black;
            btnProduct6.Location = new System.Drawing.Point(192, 50);
            btnProduct6.Margin = new System.Windows.Forms.Padding(4);
            btnProduct6.Name = L("btnProduct6");
            btnProduct6.Size = new System.Drawing.Size(95, 46);
            btnProduct6.TabIndex = 213;
            btnProduct6.UseVisualStyleBackColor = false;
            btnProduct6.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct5
            // 
            btnProduct5.BackColor = System.Drawing.SystemColors.Control;
            btnProduct5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct5.ButtonValue = null;
            btnProduct5.ControlCode = null;
            btnProduct5.FlatAppearance.BorderSize = 0;
            btnProduct5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct5.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct5.ForeColor = System.Drawing.Color.Black;
            btnProduct5.Location = new System.Drawing.Point(97, 50);
            btnProduct5.Margin = new System.Windows.Forms.Padding(4);
            btnProduct5.Name = L("btnProduct5");
            btnProduct5.Size = new System.Drawing.Size(95, 46);
            btnProduct5.TabIndex = 212;
            btnProduct5.UseVisualStyleBackColor = false;
            btnProduct5.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct4
            // 
            btnProduct4.BackColor = System.Drawing.SystemColors.Control;
            btnProduct4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct4.ButtonValue = null;
            btnProduct4.ControlCode = null;
            btnProduct4.FlatAppearance.BorderSize = 0;
            btnProduct4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct4.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct4.ForeColor = System.Drawing.Color.Black;
            btnProduct4.Location = new System.Drawing.Point(1, 50);
            btnProduct4.Margin = new System.Windows.Forms.Padding(4);
            btnProduct4.Name = L("btnProduct4");
            btnProduct4.Size = new System.Drawing.Size(95, 46);
            btnProduct4.TabIndex = 211;
            btnProduct4.UseVisualStyleBackColor = false;
            btnProduct4.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnUnit1
            // 
            btnUnit1.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            btnUnit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnUnit1.ButtonValue = null;
            btnUnit1.ControlCode = null;
            btnUnit1.FlatAppearance.BorderSize = 0;
            btnUnit1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnUnit1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnUnit1.Font = new System.Drawing.Font(L("Segoe UI"), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUnit1.ForeColor = System.Drawing.Color.White;
            btnUnit1.Location = new System.Drawing.Point(1, 218);
            btnUnit1.Margin = new System.Windows.Forms.Padding(4);
            btnUnit1.Name = L("btnUnit1");
            btnUnit1.Size = new System.Drawing.Size(47, 43);
            btnUnit1.TabIndex = 210;
            btnUnit1.UseVisualStyleBackColor = false;
            btnUnit1.Click += new System.EventHandler(btnUnit1_Click);
            // 
            // btnProduct3
            // 
            btnProduct3.BackColor = System.Drawing.SystemColors.Control;
            btnProduct3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct3.ButtonValue = null;
            btnProduct3.ControlCode = null;
            btnProduct3.FlatAppearance.BorderSize = 0;
            btnProduct3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct3.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct3.ForeColor = System.Drawing.Color.Black;
            btnProduct3.Location = new System.Drawing.Point(192, 3);
            btnProduct3.Margin = new System.Windows.Forms.Padding(4);
            btnProduct3.Name = L("btnProduct3");
            btnProduct3.Size = new System.Drawing.Size(95, 46);
            btnProduct3.TabIndex = 208;
            btnProduct3.UseVisualStyleBackColor = false;
            btnProduct3.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct2
            // 
            btnProduct2.BackColor = System.Drawing.SystemColors.Control;
            btnProduct2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct2.ButtonValue = null;
            btnProduct2.ControlCode = null;
            btnProduct2.FlatAppearance.BorderSize = 0;
            btnProduct2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct2.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct2.ForeColor = System.Drawing.Color.Black;
            btnProduct2.Location = new System.Drawing.Point(97, 3);
            btnProduct2.Margin = new System.Windows.Forms.Padding(4);
            btnProduct2.Name = L("btnProduct2");
            btnProduct2.Size = new System.Drawing.Size(95, 46);
            btnProduct2.TabIndex = 207;
            btnProduct2.UseVisualStyleBackColor = false;
            btnProduct2.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // btnProduct1
            // 
            btnProduct1.BackColor = System.Drawing.SystemColors.Control;
            btnProduct1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProduct1.ButtonValue = null;
            btnProduct1.ControlCode = null;
            btnProduct1.FlatAppearance.BorderSize = 0;
            btnProduct1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnProduct1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            btnProduct1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnProduct1.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProduct1.ForeColor = System.Drawing.Color.Black;
            btnProduct1.Location = new System.Drawing.Point(1, 3);
            btnProduct1.Margin = new System.Windows.Forms.Padding(4);
            btnProduct1.Name = L("btnProduct1");
            btnProduct1.Size = new System.Drawing.Size(95, 46);
            btnProduct1.TabIndex = 206;
            btnProduct1.UseVisualStyleBackColor = false;
            btnProduct1.Click += new System.EventHandler(btnFastMovingProduct_Click);
            // 
            // Settings
            // 
            tabSettings.Controls.Add(pnlSettings);
            tabSettings.Location = new System.Drawing.Point(4, 44);
            tabSettings.Name = L("Settings");
            tabSettings.Padding = new System.Windows.Forms.Padding(3);
            tabSettings.Size = new System.Drawing.Size(289, 264);
            tabSettings.TabIndex = 2;
            tabSettings.Text = L("Settings");
            tabSettings.UseVisualStyleBackColor = true;
            // 
            // pnlSettings
            // 
            pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSettings.ControlCode = null;
            pnlSettings.Controls.Add(chkShowRateBeforeTax);
            pnlSettings.Controls.Add(chkInvoiceMultiSO);
            pnlSettings.Controls.Add(chkAutoCalculation);
            pnlSettings.Controls.Add(chkAutoIncrement);
            pnlSettings.Controls.Add(chkQtyAfterBarcode);
            pnlSettings.Controls.Add(chkHoldSalesman);
            pnlSettings.Controls.Add(chkPrintPreview);
            pnlSettings.Controls.Add(chkDuplicationMessage);
            pnlSettings.Controls.Add(chkResizeGrid);
            pnlSettings.Controls.Add(chkDiscAmtReadOnly);
            pnlSettings.Controls.Add(chkRoundOff);
            pnlSettings.Controls.Add(chkUseBarcode);
            pnlSettings.Location = new System.Drawing.Point(2, 3);
            pnlSettings.Name = L("pnlSettings");
            pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlSettings.Size = new System.Drawing.Size(285, 255);
            pnlSettings.TabIndex = 126;
            // 
            // chkShowRateBeforeTax
            // 
            chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            chkShowRateBeforeTax.AutoSize = true;
            chkShowRateBeforeTax.ControlCode = null;
            chkShowRateBeforeTax.ControlValue = null;
            chkShowRateBeforeTax.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkShowRateBeforeTax.IsValueChanged = false;
            chkShowRateBeforeTax.Location = new System.Drawing.Point(6, 222);
            chkShowRateBeforeTax.Name = L("chkShowRateBeforeTax");
            chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            chkShowRateBeforeTax.TabIndex = 160;
            chkShowRateBeforeTax.Text = L("Show Rate before Tax");
            chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            chkShowRateBeforeTax.CheckedChanged += new System.EventHandler(chkShowRateBeforeTax_CheckedChanged);
            // 
            // chkInvoiceMultiSO
            // 
            chkInvoiceMultiSO.AutoFoucsToNextControl = true;
            chkInvoiceMultiSO.AutoSize = true;
            chkInvoiceMultiSO.ControlCode = null;
            chkInvoiceMultiSO.ControlValue = null;
            chkInvoiceMultiSO.Font = new System.Drawing.Font(L("Segoe UI"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInvoiceMultiSO.IsValueChanged = false;
            chkInvoiceMultiSO.Location = new System.Drawing.Point(139, 150);
            chkInvoiceMultiSO.Name = L("chkInvoiceMultiSO");
            chkInvoiceMultiSO.Size = new System.Drawing.Size(112, 19);
            chkInvoiceMultiSO.TabIndex = 143;
            chkInvoiceMultiSO.Text = L("Invoice Multi SO");
            chkInvoiceMultiSO.UseVisualStyleBackColor = true;
            chkInvoiceMultiSO.CheckedChanged += new System.EventHandler(chkInvoiceMultiSO_CheckedChanged);
            // 
            // chkAutoCalculation
            // 
            chkAutoCalculation.AutoFoucsToNextControl = true;
            chkAutoCalculation.AutoSize = true;
            chkAutoCalculation.Checked = true;
            chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            chkAutoCalculation.ControlCode = null;
        }
    }
}
