using System;
using System.Collections.Generic;
using ZenbeVia.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft;
using Newtonsoft.Json;
using System.ComponentModel;
namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal:ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSalesGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbEatType.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510455714), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEatType.FormattingEnabled = true;
            this.cbEatType.HasControlKeyPressed = false;
            this.cbEatType.IsValueChanged = false;
            this.cbEatType.Items.AddRange(new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1823003),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146243760),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814789685),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514775652)});
            this.cbEatType.Location = new System.Drawing.Point(458, 135);
            this.cbEatType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342508028);
            this.cbEatType.Size = new System.Drawing.Size(29, 22);
            this.cbEatType.TabIndex = 209;
            this.cbEatType.Visible = false;
            this.cbEatType.SelectedIndexChanged += new System.EventHandler(this.cbEatType_SelectedIndexChanged);
            // 
            // txtDailyVNo
            // 
            this.txtDailyVNo.AllowEmptyString = true;
            this.txtDailyVNo.AutoFocusToPreviousControl = true;
            this.txtDailyVNo.AutoFoucsToNextControl = false;
            this.txtDailyVNo.BackColor = System.Drawing.Color.White;
            this.txtDailyVNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDailyVNo.ControlCode = null;
            this.txtDailyVNo.ControlValue = null;
            this.txtDailyVNo.Enabled = false;
            this.txtDailyVNo.EnableSpecialChar = true;
            this.txtDailyVNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479033536), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDailyVNo.HideSelection = false;
            this.txtDailyVNo.IsNumericTextBox = false;
            this.txtDailyVNo.IsValueChanged = false;
            this.txtDailyVNo.Location = new System.Drawing.Point(280, 103);
            this.txtDailyVNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769304665);
            this.txtDailyVNo.Size = new System.Drawing.Size(49, 29);
            this.txtDailyVNo.TabIndex = 123;
            this.txtDailyVNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.BackColor = System.Drawing.Color.White;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350112268);
            this.cbParty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(63, 54);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103068059);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(149, 21);
            this.cbParty.TabIndex = 5;
            this.cbParty.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10460143);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // btnLoadOrderByTableNo
            // 
            this.btnLoadOrderByTableNo.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnLoadOrderByTableNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadOrderByTableNo.ButtonValue = null;
            this.btnLoadOrderByTableNo.ControlCode = null;
            this.btnLoadOrderByTableNo.FlatAppearance.BorderSize = 0;
            this.btnLoadOrderByTableNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrderByTableNo.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrderByTableNo.Location = new System.Drawing.Point(172, 103);
            this.btnLoadOrderByTableNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118506429);
            this.btnLoadOrderByTableNo.Size = new System.Drawing.Size(43, 29);
            this.btnLoadOrderByTableNo.TabIndex = 12;
            this.btnLoadOrderByTableNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600557884);
            this.btnLoadOrderByTableNo.UseVisualStyleBackColor = false;
            this.btnLoadOrderByTableNo.Click += new System.EventHandler(this.btnLoadOrderByTableNo_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22164221), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(288, 133);
            this.label26.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227221974);
            this.label26.Size = new System.Drawing.Size(35, 14);
            this.label26.TabIndex = 41;
            this.label26.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814813173);
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnLoadOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.FlatAppearance.BorderSize = 0;
            this.btnLoadOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrder.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrder.Location = new System.Drawing.Point(397, 103);
            this.btnLoadOrder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387214090);
            this.btnLoadOrder.Size = new System.Drawing.Size(46, 29);
            this.btnLoadOrder.TabIndex = 16;
            this.btnLoadOrder.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878320852);
            this.btnLoadOrder.UseVisualStyleBackColor = false;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.ControlCode = null;
            this.lblNotes.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420437488), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(365, 78);
            this.lblNotes.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561659888);
            this.lblNotes.Size = new System.Drawing.Size(41, 16);
            this.lblNotes.TabIndex = 33;
            this.lblNotes.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670804826);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609431555), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(223, 77);
            this.lblMobile.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116802173);
            this.lblMobile.Size = new System.Drawing.Size(45, 16);
            this.lblMobile.TabIndex = 33;
            this.lblMobile.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202629893);
            // 
            // txtNotes1
            // 
            this.txtNotes1.AllowEmptyString = true;
            this.txtNotes1.AutoFocusToPreviousControl = true;
            this.txtNotes1.AutoFoucsToNextControl = true;
            this.txtNotes1.BackColor = System.Drawing.Color.White;
            this.txtNotes1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotes1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotes1.ControlCode = null;
            this.txtNotes1.ControlValue = null;
            this.txtNotes1.EnableSpecialChar = true;
            this.txtNotes1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39391823), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes1.HideSelection = false;
            this.txtNotes1.IsNumericTextBox = false;
            this.txtNotes1.IsValueChanged = false;
            this.txtNotes1.Location = new System.Drawing.Point(415, 77);
            this.txtNotes1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952703958);
            this.txtNotes1.Size = new System.Drawing.Size(73, 20);
            this.txtNotes1.TabIndex = 9;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = true;
            this.txtMobileNo.AutoFoucsToNextControl = true;
            this.txtMobileNo.BackColor = System.Drawing.Color.White;
            this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.EnableSpecialChar = true;
            this.txtMobileNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342580474), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.IsNumericTextBox = false;
            this.txtMobileNo.IsValueChanged = false;
            this.txtMobileNo.Location = new System.Drawing.Point(281, 77);
            this.txtMobileNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360326371);
            this.txtMobileNo.Size = new System.Drawing.Size(84, 20);
            this.txtMobileNo.TabIndex = 9;
            // 
            // lblPlaces
            // 
            this.lblPlaces.AutoSize = true;
            this.lblPlaces.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaces.ControlCode = null;
            this.lblPlaces.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39395047), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaces.Location = new System.Drawing.Point(223, 29);
            this.lblPlaces.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600608662);
            this.lblPlaces.Size = new System.Drawing.Size(41, 16);
            this.lblPlaces.TabIndex = 30;
            this.lblPlaces.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10479927);
            // 
            // txtNameTbBill
            // 
            this.txtNameTbBill.AllowEmptyString = true;
            this.txtNameTbBill.AutoFocusToPreviousControl = true;
            this.txtNameTbBill.AutoFoucsToNextControl = true;
            this.txtNameTbBill.BackColor = System.Drawing.Color.White;
            this.txtNameTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameTbBill.ControlCode = null;
            this.txtNameTbBill.ControlValue = null;
            this.txtNameTbBill.EnableSpecialChar = true;
            this.txtNameTbBill.HideSelection = false;
            this.txtNameTbBill.IsNumericTextBox = false;
            this.txtNameTbBill.IsValueChanged = false;
            this.txtNameTbBill.Location = new System.Drawing.Point(281, 29);
            this.txtNameTbBill.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348764698);
            this.txtNameTbBill.Size = new System.Drawing.Size(207, 20);
            this.txtNameTbBill.TabIndex = 7;
            // 
            // btnPrevItems
            // 
            this.btnPrevItems.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevItems.BackgroundImage = global::JalroNia.Properties.Resources.about;
            this.btnPrevItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrevItems.ButtonValue = null;
            this.btnPrevItems.ControlCode = null;
            this.btnPrevItems.FlatAppearance.BorderSize = 0;
            this.btnPrevItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevItems.ForeColor = System.Drawing.Color.White;
            this.btnPrevItems.Location = new System.Drawing.Point(451, 3);
            this.btnPrevItems.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609320111);
            this.btnPrevItems.Size = new System.Drawing.Size(35, 25);
            this.btnPrevItems.TabIndex = 13;
            this.btnPrevItems.UseVisualStyleBackColor = false;
            this.btnPrevItems.Click += new System.EventHandler(this.btnPrevItems_Click);
            // 
            // setDeiveryTime
            // 
            this.setDeiveryTime.BackColor = System.Drawing.Color.Transparent;
            this.setDeiveryTime.BackgroundImage = global::JalroNia.Properties.Resources.shift;
            this.setDeiveryTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.setDeiveryTime.ButtonValue = null;
            this.setDeiveryTime.ControlCode = null;
            this.setDeiveryTime.FlatAppearance.BorderSize = 0;
            this.setDeiveryTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setDeiveryTime.ForeColor = System.Drawing.Color.White;
            this.setDeiveryTime.Location = new System.Drawing.Point(409, 3);
            this.setDeiveryTime.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586142875);
            this.setDeiveryTime.Size = new System.Drawing.Size(26, 25);
            this.setDeiveryTime.TabIndex = 13;
            this.setDeiveryTime.UseVisualStyleBackColor = false;
            this.setDeiveryTime.Visible = false;
            this.setDeiveryTime.Click += new System.EventHandler(this.setDeiveryTime_Click);
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.BackColor = System.Drawing.Color.Transparent;
            this.btnPartySearch.BackgroundImage = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnPartySearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.FlatAppearance.BorderSize = 0;
            this.btnPartySearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartySearch.ForeColor = System.Drawing.Color.White;
            this.btnPartySearch.Location = new System.Drawing.Point(347, 3);
            this.btnPartySearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616019782);
            this.btnPartySearch.Size = new System.Drawing.Size(46, 25);
            this.btnPartySearch.TabIndex = 13;
            this.btnPartySearch.UseVisualStyleBackColor = false;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // lblWaiter
            // 
            this.lblWaiter.AutoSize = true;
            this.lblWaiter.ControlCode = null;
            this.lblWaiter.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032777871), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaiter.Location = new System.Drawing.Point(5, 80);
            this.lblWaiter.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348764104);
            this.lblWaiter.Size = new System.Drawing.Size(51, 16);
            this.lblWaiter.TabIndex = 24;
            this.lblWaiter.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43670245);
            // 
            // cbwaiter
            // 
            this.cbwaiter.AllowDrop = true;
            this.cbwaiter.AllowEmptyString = true;
            this.cbwaiter.AllowNonListItem = false;
            this.cbwaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbwaiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbwaiter.AutoFocusToPreviousControl = true;
            this.cbwaiter.AutoFoucsToNextControl = true;
            this.cbwaiter.BackColor = System.Drawing.Color.White;
            this.cbwaiter.ControlCode = null;
            this.cbwaiter.ControlValue = null;
            this.cbwaiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbwaiter.FormattingEnabled = true;
            this.cbwaiter.HasControlKeyPressed = false;
            this.cbwaiter.IsValueChanged = false;
            this.cbwaiter.Location = new System.Drawing.Point(63, 80);
            this.cbwaiter.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710638425);
            this.cbwaiter.Size = new System.Drawing.Size(149, 21);
            this.cbwaiter.TabIndex = 6;
            this.cbwaiter.SelectedIndexChanged += new System.EventHandler(this.cbwaiter_SelectedIndexChanged);
            // 
            // lblNoGst
            // 
            this.lblNoGst.AutoSize = true;
            this.lblNoGst.ControlCode = null;
            this.lblNoGst.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516978684), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGst.Location = new System.Drawing.Point(223, 4);
            this.lblNoGst.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254817402);
            this.lblNoGst.Size = new System.Drawing.Size(46, 16);
            this.lblNoGst.TabIndex = 23;
            this.lblNoGst.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000814090);
            // 
            // txtNoOfGuests
            // 
            this.txtNoOfGuests.AllowEmptyString = true;
            this.txtNoOfGuests.AutoFocusToPreviousControl = true;
            this.txtNoOfGuests.AutoFoucsToNextControl = true;
            this.txtNoOfGuests.BackColor = System.Drawing.Color.White;
            this.txtNoOfGuests.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfGuests.ControlCode = null;
            this.txtNoOfGuests.ControlValue = null;
            this.txtNoOfGuests.EnableSpecialChar = true;
            this.txtNoOfGuests.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916989198), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfGuests.HideSelection = false;
            this.txtNoOfGuests.IsNumericTextBox = true;
            this.txtNoOfGuests.IsValueChanged = false;
            this.txtNoOfGuests.Location = new System.Drawing.Point(281, 3);
            this.txtNoOfGuests.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383591264);
            this.txtNoOfGuests.Size = new System.Drawing.Size(55, 23);
            this.txtNoOfGuests.TabIndex = 4;
            this.txtNoOfGuests.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421788546);
            this.txtNoOfGuests.TextChanged += new System.EventHandler(this.txtNoOfGuests_TextChanged);
            this.txtNoOfGuests.Enter += new System.EventHandler(this.txtNoOfGuests_Enter);
            // 
            // txtSeatNo
            // 
            this.txtSeatNo.AllowEmptyString = true;
            this.txtSeatNo.AutoFocusToPreviousControl = true;
            this.txtSeatNo.AutoFoucsToNextControl = true;
            this.txtSeatNo.BackColor = System.Drawing.Color.White;
            this.txtSeatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatNo.ControlCode = null;
            this.txtSeatNo.ControlValue = null;
            this.txtSeatNo.EnableSpecialChar = true;
            this.txtSeatNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987587362), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeatNo.HideSelection = false;
            this.txtSeatNo.IsNumericTextBox = false;
            this.txtSeatNo.IsValueChanged = false;
            this.txtSeatNo.Location = new System.Drawing.Point(141, 103);
            this.txtSeatNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032840741);
            this.txtSeatNo.Size = new System.Drawing.Size(27, 29);
            this.txtSeatNo.TabIndex = 11;
            this.txtSeatNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670890864), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(40, 103);
            this.button1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59824744);
            this.button1.Size = new System.Drawing.Size(46, 29);
            this.button1.TabIndex = 9;
            this.button1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769331333);
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // chkGuest
            // 
            this.chkGuest.AutoFoucsToNextControl = true;
            this.chkGuest.AutoSize = true;
            this.chkGuest.ControlCode = null;
            this.chkGuest.ControlValue = null;
            this.chkGuest.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79755743), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGuest.IsValueChanged = false;
            this.chkGuest.Location = new System.Drawing.Point(3, 54);
            this.chkGuest.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120348584);
            this.chkGuest.Size = new System.Drawing.Size(61, 20);
            this.chkGuest.TabIndex = 1;
            this.chkGuest.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869394124);
            this.chkGuest.UseVisualStyleBackColor = true;
            this.chkGuest.CheckedChanged += new System.EventHandler(this.chkGuest_CheckedChanged);
            // 
            // chkBillNumber
            // 
            this.chkBillNumber.AutoFoucsToNextControl = true;
            this.chkBillNumber.AutoSize = true;
            this.chkBillNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.ControlCode = null;
            this.chkBillNumber.ControlValue = null;
            this.chkBillNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421783648), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBillNumber.IsValueChanged = false;
            this.chkBillNumber.Location = new System.Drawing.Point(1, 4);
            this.chkBillNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193222555);
            this.chkBillNumber.Size = new System.Drawing.Size(55, 20);
            this.chkBillNumber.TabIndex = 1;
            this.chkBillNumber.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600271956);
            this.chkBillNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.UseVisualStyleBackColor = true;
            this.chkBillNumber.CheckedChanged += new System.EventHandler(this.chkBillNumber_CheckedChanged);
            // 
            // lblOrderNo1
            // 
            this.lblOrderNo1.AutoSize = true;
            this.lblOrderNo1.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo1.ControlCode = null;
            this.lblOrderNo1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366583625), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNo1.Location = new System.Drawing.Point(335, 132);
            this.lblOrderNo1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878411718);
            this.lblOrderNo1.Size = new System.Drawing.Size(54, 14);
            this.lblOrderNo1.TabIndex = 0;
            this.lblOrderNo1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561431107);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(63, 31);
            this.dtpDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213131878);
            this.dtpDate.Size = new System.Drawing.Size(149, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254834808), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(22, 30);
            this.label25.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514696504);
            this.label25.Size = new System.Drawing.Size(34, 16);
            this.label25.TabIndex = 12;
            this.label25.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243074717);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.EnableSpecialChar = true;
            this.txtOrderNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576491546), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.IsNumericTextBox = true;
            this.txtOrderNo.IsValueChanged = false;
            this.txtOrderNo.Location = new System.Drawing.Point(332, 103);
            this.txtOrderNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710638691);
            this.txtOrderNo.Size = new System.Drawing.Size(61, 29);
            this.txtOrderNo.TabIndex = 12;
            // 
            // txtBillNum
            // 
            this.txtBillNum.AllowEmptyString = true;
            this.txtBillNum.AutoFocusToPreviousControl = true;
            this.txtBillNum.AutoFoucsToNextControl = false;
            this.txtBillNum.BackColor = System.Drawing.Color.White;
            this.txtBillNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNum.ControlCode = null;
            this.txtBillNum.ControlValue = null;
            this.txtBillNum.Enabled = false;
            this.txtBillNum.EnableSpecialChar = true;
            this.txtBillNum.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7633696), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNum.HideSelection = false;
            this.txtBillNum.IsNumericTextBox = true;
            this.txtBillNum.IsValueChanged = false;
            this.txtBillNum.Location = new System.Drawing.Point(63, 4);
            this.txtBillNum.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603470256);
            this.txtBillNum.Size = new System.Drawing.Size(131, 23);
            this.txtBillNum.TabIndex = 1;
            this.txtBillNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBillNum.TextChanged += new System.EventHandler(this.txtBillNum_TextChanged);
            this.txtBillNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillNum_KeyUp);
            // 
            // txtTableNoTbBill
            // 
            this.txtTableNoTbBill.AllowEmptyString = true;
            this.txtTableNoTbBill.AutoFocusToPreviousControl = true;
            this.txtTableNoTbBill.AutoFoucsToNextControl = true;
            this.txtTableNoTbBill.BackColor = System.Drawing.Color.White;
            this.txtTableNoTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableNoTbBill.ControlCode = null;
            this.txtTableNoTbBill.ControlValue = null;
            this.txtTableNoTbBill.Enabled = false;
            this.txtTableNoTbBill.EnableSpecialChar = true;
            this.txtTableNoTbBill.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424189159), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNoTbBill.HideSelection = false;
            this.txtTableNoTbBill.IsNumericTextBox = false;
            this.txtTableNoTbBill.IsValueChanged = false;
            this.txtTableNoTbBill.Location = new System.Drawing.Point(91, 103);
            this.txtTableNoTbBill.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800499595);
            this.txtTableNoTbBill.Size = new System.Drawing.Size(46, 29);
            this.txtTableNoTbBill.TabIndex = 10;
            this.txtTableNoTbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.btnTakeAwayList);
            this.pnlButtons.Controls.Add(this.btnLoginLogout);
            this.pnlButtons.Controls.Add(this.btnDeliveryList);
            this.pnlButtons.Controls.Add(this.btnOtherMenu);
            this.pnlButtons.Controls.Add(this.btnTableShift);
            this.pnlButtons.Controls.Add(this.btnMerge);
            this.pnlButtons.Controls.Add(this.btnSplit);
            this.pnlButtons.Controls.Add(this.btnRefresh);
            this.pnlButtons.Controls.Add(this.btnNextCustomer);
            this.pnlButtons.Controls.Add(this.btnGroupShow);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnEdit);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnPendingOrder);
            this.pnlButtons.Controls.Add(this.btnKeyBoard);
            this.pnlButtons.Location = new System.Drawing.Point(952, 5);
            this.pnlButtons.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617218071);
            this.pnlButtons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlButtons.Size = new System.Drawing.Size(82, 702);
            this.pnlButtons.TabIndex = 204;
            // 
            // btnTakeAwayList
            // 
            this.btnTakeAwayList.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnTakeAwayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTakeAwayList.ButtonValue = null;
            this.btnTakeAwayList.ControlCode = null;
            this.btnTakeAwayList.FlatAppearance.BorderSize = 0;
            this.btnTakeAwayList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTakeAwayList.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342577456), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakeAwayList.ForeColor = System.Drawing.Color.Transparent;
            this.btnTakeAwayList.Location = new System.Drawing.Point(3, 304);
            this.btnTakeAwayList.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378671067);
            this.btnTakeAwayList.Size = new System.Drawing.Size(76, 49);
            this.btnTakeAwayList.TabIndex = 84;
            this.btnTakeAwayList.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840784034);
            this.btnTakeAwayList.UseVisualStyleBackColor = false;
            this.btnTakeAwayList.Click += new System.EventHandler(this.btnTakeAwayList_Click);
            // 
            // btnLoginLogout
            // 
            this.btnLoginLogout.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnLoginLogout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoginLogout.ButtonValue = null;
            this.btnLoginLogout.ControlCode = null;
            this.btnLoginLogout.FlatAppearance.BorderSize = 0;
            this.btnLoginLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoginLogout.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833085947), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoginLogout.ForeColor = System.Drawing.Color.Transparent;
            this.btnLoginLogout.Location = new System.Drawing.Point(3, 563);
            this.btnLoginLogout.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561659938);
            this.btnLoginLogout.Size = new System.Drawing.Size(76, 55);
            this.btnLoginLogout.TabIndex = 83;
            this.btnLoginLogout.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769318667);
            this.btnLoginLogout.UseVisualStyleBackColor = false;
            this.btnLoginLogout.Click += new System.EventHandler(this.btnLoginLogout_Click);
            // 
            // btnDeliveryList
            // 
            this.btnDeliveryList.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);

            this.btnDeliveryList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeliveryList.ButtonValue = null;
            this.btnDeliveryList.ControlCode = null;
            this.btnDeliveryList.FlatAppearance.BorderSize = 0;
            this.btnDeliveryList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeliveryList.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005057637), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryList.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeliveryList.Location = new System.Drawing.Point(3, 253);
            this.btnDeliveryList.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558220880);
            this.btnDeliveryList.Size = new System.Drawing.Size(76, 49);
            this.btnDeliveryList.TabIndex = 81;
            this.btnDeliveryList.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442711986);
            this.btnDeliveryList.UseVisualStyleBackColor = false;
            this.btnDeliveryList.Click += new System.EventHandler(this.btnDeliveryList_Click);
            // 
            // btnOtherMenu
            // 
            this.btnOtherMenu.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnOtherMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOtherMenu.ButtonValue = null;
            this.btnOtherMenu.ControlCode = null;
            this.btnOtherMenu.FlatAppearance.BorderSize = 0;
            this.btnOtherMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtherMenu.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348834134), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOtherMenu.ForeColor = System.Drawing.Color.Transparent;
            this.btnOtherMenu.Location = new System.Drawing.Point(3, 53);
            this.btnOtherMenu.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514734068);
            this.btnOtherMenu.Size = new System.Drawing.Size(76, 49);
            this.btnOtherMenu.TabIndex = 80;
            this.btnOtherMenu.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007499535);
            this.btnOtherMenu.UseVisualStyleBackColor = false;
            this.btnOtherMenu.Click += new System.EventHandler(this.btnOtherMenu_Click);
            // 
            // btnTableShift
            // 
            this.btnTableShift.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnTableShift.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTableShift.ButtonValue = null;
            this.btnTableShift.ControlCode = null;
            this.btnTableShift.FlatAppearance.BorderSize = 0;
            this.btnTableShift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableShift.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949547856), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableShift.ForeColor = System.Drawing.Color.Transparent;
            this.btnTableShift.Location = new System.Drawing.Point(3, 203);
            this.btnTableShift.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617218307);
            this.btnTableShift.Size = new System.Drawing.Size(76, 49);
            this.btnTableShift.TabIndex = 79;
            this.btnTableShift.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761238208);
            this.btnTableShift.UseVisualStyleBackColor = false;
            this.btnTableShift.Click += new System.EventHandler(this.btnTableShift_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.BackColor = System.Drawing.Color.Red;
            this.btnMerge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMerge.ButtonValue = null;
            this.btnMerge.ControlCode = null;
            this.btnMerge.FlatAppearance.BorderSize = 0;
            this.btnMerge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMerge.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442821726), 12F);
            this.btnMerge.ForeColor = System.Drawing.Color.Transparent;
            this.btnMerge.Location = new System.Drawing.Point(47, 147);
            this.btnMerge.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735520658);
            this.btnMerge.Size = new System.Drawing.Size(76, 43);
            this.btnMerge.TabIndex = 78;
            this.btnMerge.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22245871);
            this.btnMerge.UseVisualStyleBackColor = false;
            this.btnMerge.Visible = false;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.BackColor = System.Drawing.Color.Red;
            this.btnSplit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSplit.ButtonValue = null;
            this.btnSplit.ControlCode = null;
            this.btnSplit.FlatAppearance.BorderSize = 0;
            this.btnSplit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplit.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103049261), 12F);
            this.btnSplit.ForeColor = System.Drawing.Color.Transparent;
            this.btnSplit.Location = new System.Drawing.Point(47, 99);
            this.btnSplit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780754773);
            this.btnSplit.Size = new System.Drawing.Size(76, 43);
            this.btnSplit.TabIndex = 77;
            this.btnSplit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769309171);
            this.btnSplit.UseVisualStyleBackColor = false;
            this.btnSplit.Visible = false;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449398), 12F);
            this.btnRefresh.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Location = new System.Drawing.Point(3, 103);
            this.btnRefresh.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366603159);
            this.btnRefresh.Size = new System.Drawing.Size(76, 49);
            this.btnRefresh.TabIndex = 75;
            this.btnRefresh.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393821458);
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnNextCustomer
            // 
            this.btnNextCustomer.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnNextCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextCustomer.ButtonValue = null;
            this.btnNextCustomer.ControlCode = null;
            this.btnNextCustomer.FlatAppearance.BorderSize = 0;
            this.btnNextCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextCustomer.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054308039), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextCustomer.ForeColor = System.Drawing.Color.Transparent;
            this.btnNextCustomer.Location = new System.Drawing.Point(3, 153);
            this.btnNextCustomer.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761196580);
            this.btnNextCustomer.Size = new System.Drawing.Size(76, 49);
            this.btnNextCustomer.TabIndex = 74;
            this.btnNextCustomer.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954586963);
            this.btnNextCustomer.UseVisualStyleBackColor = false;
            this.btnNextCustomer.Click += new System.EventHandler(this.btnNextCustomer_Click);
            // 
            // btnGroupShow
            // 
            this.btnGroupShow.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnGroupShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGroupShow.ButtonValue = null;
            this.btnGroupShow.ControlCode = null;
            this.btnGroupShow.FlatAppearance.BorderSize = 0;
            this.btnGroupShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupShow.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279630911), 12F);
            this.btnGroupShow.ForeColor = System.Drawing.Color.Transparent;
            this.btnGroupShow.Location = new System.Drawing.Point(3, 3);
            this.btnGroupShow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769304331);
            this.btnGroupShow.Size = new System.Drawing.Size(76, 49);
            this.btnGroupShow.TabIndex = 73;
            this.btnGroupShow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667469922);
            this.btnGroupShow.UseVisualStyleBackColor = false;
            this.btnGroupShow.Click += new System.EventHandler(this.btnGroupShow_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(33, 203, 170);
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558626660), 12F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(3, 619);
            this.btnSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926174748);
            this.btnSave.Size = new System.Drawing.Size(76, 85);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802389670);
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28250202), 12F);
            this.btnEdit.ForeColor = System.Drawing.Color.Transparent;
            this.btnEdit.Location = new System.Drawing.Point(3, 405);
            this.btnEdit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262748335);
            this.btnEdit.Size = new System.Drawing.Size(76, 49);
            this.btnEdit.TabIndex = 32;
            this.btnEdit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911675391);
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508955101), 12F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(23, 36);
            this.btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111517524);
            this.btnClose.Size = new System.Drawing.Size(56, 26);
            this.btnClose.TabIndex = 36;
            this.btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926174730);
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166717256), 12F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(3, 456);
            this.btnDelete.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383616260);
            this.btnDelete.Size = new System.Drawing.Size(76, 49);
            this.btnDelete.TabIndex = 33;
            this.btnDelete.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58351506);
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708490706), 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(3, 354);
            this.btnCancel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617332689);
            this.btnCancel.Size = new System.Drawing.Size(76, 49);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783111320);
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227177182), 12F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(3, 509);
            this.btnPrint.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111445474);
            this.btnPrint.Size = new System.Drawing.Size(76, 49);
            this.btnPrint.TabIndex = 34;
            this.btnPrint.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016576525);
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPendingOrder
            // 
            this.btnPendingOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnPendingOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558542036))));
            this.btnPendingOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPendingOrder.ButtonValue = null;
            this.btnPendingOrder.ControlCode = null;
            this.btnPendingOrder.FlatAppearance.BorderSize = 0;
            this.btnPendingOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendingOrder.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261693706), 12F);
            this.btnPendingOrder.ForeColor = System.Drawing.Color.Transparent;
            this.btnPendingOrder.Location = new System.Drawing.Point(13, 11);
            this.btnPendingOrder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1129972468);
            this.btnPendingOrder.Size = new System.Drawing.Size(100, 27);
            this.btnPendingOrder.TabIndex = 71;
            this.btnPendingOrder.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1103041015);
            this.btnPendingOrder.UseVisualStyleBackColor = false;
            this.btnPendingOrder.Visible = false;
            this.btnPendingOrder.Click += new System.EventHandler(this.btnPendingOrder_Click);
            // 
            // btnKeyBoard
            // 
            this.btnKeyBoard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyBoard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516957950))));
            this.btnKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeyBoard.ButtonValue = null;
            this.btnKeyBoard.ControlCode = null;
            this.btnKeyBoard.FlatAppearance.BorderSize = 0;
            this.btnKeyBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeyBoard.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510455516), 12F);
            this.btnKeyBoard.ForeColor = System.Drawing.Color.Transparent;
            this.btnKeyBoard.Location = new System.Drawing.Point(13, 3);
            this.btnKeyBoard.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663777269);
            this.btnKeyBoard.Size = new System.Drawing.Size(100, 25);
            this.btnKeyBoard.TabIndex = 69;
            this.btnKeyBoard.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956386438);
            this.btnKeyBoard.UseVisualStyleBackColor = false;
            this.btnKeyBoard.Visible = false;
            this.btnKeyBoard.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProductList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductList.ControlCode = null;
            this.dgvProductList.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007453445), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductList.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductList.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116728407);
            this.dgvProductList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductList.Location = new System.Drawing.Point(600, 371);
            this.dgvProductList.MoveToNextOnEnterKey = true;
            this.dgvProductList.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59862130);
            this.dgvProductList.RequiredColumnIndex = 0;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        }
        #endregion
    }
}
