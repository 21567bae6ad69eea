using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Designer Part
        /// <summary>
        /// Both pop-up panels start hidden, and all five redeem buttons share btnRedeem100_Click_1,
        /// differing by ButtonValue and Tag.
        /// </summary>
        private void InitializeComponentPart4()
        {
            pnlMore.Controls.Add((Control)lblpnlClose);
            pnlMore.Controls.Add((Control)txtSalesmanInc);
            pnlMore.Controls.Add((Control)label37);
            pnlMore.Controls.Add((Control)cbVehicle);
            pnlMore.Controls.Add((Control)label36);
            pnlMore.Controls.Add((Control)dtpDueDate);
            pnlMore.Controls.Add((Control)label35);
            pnlMore.Controls.Add((Control)lblDueDate);
            pnlMore.Controls.Add((Control)txtGatePassNo);
            pnlMore.Controls.Add((Control)label34);
            pnlMore.Controls.Add((Control)label33);
            pnlMore.Controls.Add((Control)cbDriver);
            pnlMore.Controls.Add((Control)label32);
            pnlMore.Controls.Add((Control)dtpPurchase);
            pnlMore.Controls.Add((Control)label31);
            pnlMore.Controls.Add((Control)txtPINo);
            pnlMore.Controls.Add((Control)label30);
            pnlMore.Controls.Add((Control)label29);
            pnlMore.Controls.Add((Control)cbDeliveryman);
            pnlMore.Controls.Add((Control)label27);
            pnlMore.Controls.Add((Control)txtDeliveryNo);
            pnlMore.Controls.Add((Control)label24);
            pnlMore.Controls.Add((Control)dtpDelivery);
            pnlMore.Controls.Add((Control)label25);
            pnlMore.Controls.Add((Control)label26);
            pnlMore.Controls.Add((Control)txtQuotationNo);
            pnlMore.Controls.Add((Control)label22);
            pnlMore.Controls.Add((Control)dtpQuotation);
            pnlMore.Controls.Add((Control)label23);
            pnlMore.Controls.Add((Control)label21);
            pnlMore.Controls.Add((Control)txtOrderNo);
            pnlMore.Controls.Add((Control)label16);
            pnlMore.Controls.Add((Control)dtpOrder);
            pnlMore.Controls.Add((Control)label17);
            pnlMore.Controls.Add((Control)label15);
            pnlMore.Controls.Add((Control)txtDespatchNo);
            pnlMore.Controls.Add((Control)label14);
            pnlMore.Controls.Add((Control)dtpDespatch);
            pnlMore.Controls.Add((Control)label13);
            pnlMore.Controls.Add((Control)label12);
            pnlMore.Controls.Add((Control)shapeContainer1);
            pnlMore.Location = new System.Drawing.Point(422, 142);
            pnlMore.Name = "pnlMore";
            pnlMore.RightToLeft = RightToLeft.No;
            pnlMore.Size = new System.Drawing.Size(586, 343);
            pnlMore.TabIndex = 126;
            pnlMore.Visible = false;
            // 
            // txtDueDays
            // 
            txtDueDays.AllowEmptyString = true;
            txtDueDays.AutoFocusToPreviousControl = true;
            txtDueDays.AutoFoucsToNextControl = true;
            txtDueDays.ControlCode = null;
            txtDueDays.ControlValue = null;
            txtDueDays.HideSelection = false;
            txtDueDays.Location = new System.Drawing.Point(389, 162);
            txtDueDays.Name = "txtDueDays";
            txtDueDays.Size = new System.Drawing.Size(91, 20);
            txtDueDays.TabIndex = 214;
            txtDueDays.Text = "0";
            txtDueDays.TextAlign = HorizontalAlignment.Right;
            // 
            // lblpnlClose
            // 
            lblpnlClose.AutoSize = true;
            lblpnlClose.BorderStyle = BorderStyle.FixedSingle;
            lblpnlClose.ControlCode = null;
            lblpnlClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblpnlClose.Location = new System.Drawing.Point(560, 9);
            lblpnlClose.Name = "lblpnlClose";
            lblpnlClose.Size = new System.Drawing.Size(19, 19);
            lblpnlClose.TabIndex = 218;
            lblpnlClose.Text = "X";
            lblpnlClose.Click += new System.EventHandler(lblpnlClose_Click);
            // 
            // txtSalesmanInc
            // 
            txtSalesmanInc.AllowEmptyString = true;
            txtSalesmanInc.AutoFocusToPreviousControl = true;
            txtSalesmanInc.AutoFoucsToNextControl = true;
            txtSalesmanInc.ControlCode = null;
            txtSalesmanInc.ControlValue = null;
            txtSalesmanInc.HideSelection = false;
            txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            txtSalesmanInc.Name = "txtSalesmanInc";
            txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            txtSalesmanInc.TabIndex = 217;
            txtSalesmanInc.Text = "0";
            txtSalesmanInc.TextAlign = HorizontalAlignment.Right;
            txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.ControlCode = null;
            label37.Location = new System.Drawing.Point(276, 238);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(107, 13);
            label37.TabIndex = 40;
            label37.Text = "Sales Man Incentive :";
            // 
            // cbVehicle
            // 
            cbVehicle.AllowDrop = true;
            cbVehicle.AllowEmptyString = true;
            cbVehicle.AllowNonListItem = false;
            cbVehicle.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbVehicle.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbVehicle.AutoFocusToPreviousControl = true;
            cbVehicle.AutoFoucsToNextControl = true;
            cbVehicle.ControlCode = null;
            cbVehicle.ControlValue = null;
            cbVehicle.FormattingEnabled = true;
            cbVehicle.HasControlKeyPressed = false;
            cbVehicle.Location = new System.Drawing.Point(389, 209);
            cbVehicle.Name = "cbVehicle";
            cbVehicle.RefreshOnFocus = false;
            cbVehicle.Size = new System.Drawing.Size(121, 21);
            cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ControlCode = null;
            label36.Location = new System.Drawing.Point(276, 215);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(47, 13);
            label36.TabIndex = 38;
            label36.Text = "Vehicle :";
            // 
            // dtpDueDate
            // 
            dtpDueDate.AutoFoucsToNextControl = true;
            dtpDueDate.ControlCode = null;
            dtpDueDate.CustomFormat = "dd-MM-yyyy";
            dtpDueDate.Format = DateTimePickerFormat.Custom;
            dtpDueDate.Location = new System.Drawing.Point(389, 185);
            dtpDueDate.Name = "dtpDueDate";
            dtpDueDate.Size = new System.Drawing.Size(120, 20);
            dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.ControlCode = null;
            label35.Location = new System.Drawing.Point(276, 191);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(59, 13);
            label35.TabIndex = 36;
            label35.Text = "Due Date :";
            // 
            // lblDueDate
            // 
            lblDueDate.AutoSize = true;
            lblDueDate.ControlCode = null;
            lblDueDate.Location = new System.Drawing.Point(276, 168);
            lblDueDate.Name = "lblDueDate";
            lblDueDate.Size = new System.Drawing.Size(60, 13);
            lblDueDate.TabIndex = 34;
            lblDueDate.Text = "Due Days  :";
            // 
            // txtGatePassNo
            // 
            txtGatePassNo.AllowEmptyString = true;
            txtGatePassNo.AutoFocusToPreviousControl = true;
            txtGatePassNo.AutoFoucsToNextControl = true;
            txtGatePassNo.ControlCode = null;
            txtGatePassNo.ControlValue = null;
            txtGatePassNo.HideSelection = false;
            txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            txtGatePassNo.Name = "txtGatePassNo";
            txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.ControlCode = null;
            label34.Location = new System.Drawing.Point(276, 144);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(75, 13);
            label34.TabIndex = 32;
            label34.Text = "Gate Pass No :";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ControlCode = null;
            label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Underline | FontStyle.Bold, GraphicsUnit.Point, 0);
            label33.Location = new System.Drawing.Point(276, 123);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(39, 15);
            label33.TabIndex = 31;
            label33.Text = "Others";
            // 
            // cbDriver
            // 
            cbDriver.AllowDrop = true;
            cbDriver.AllowEmptyString = true;
            cbDriver.AllowNonListItem = false;
            cbDriver.AutoFocusToPreviousControl = true;
            cbDriver.AutoFoucsToNextControl = true;
            cbDriver.ControlCode = null;
            cbDriver.ControlValue = null;
            cbDriver.EmpType = EmployeeCombo.EmployeeType.Driver;
            cbDriver.FormattingEnabled = true;
            cbDriver.HasControlKeyPressed = false;
            cbDriver.Location = new System.Drawing.Point(115, 100);
            cbDriver.Name = "cbDriver";
            cbDriver.RefreshOnFocus = true;
            cbDriver.Size = new System.Drawing.Size(142, 21);
            cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ControlCode = null;
            label32.Location = new System.Drawing.Point(10, 102);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(46, 13);
            label32.TabIndex = 29;
            label32.Text = "Driver :";
            // 
            // dtpPurchase
            // 
            dtpPurchase.AutoFoucsToNextControl = true;
            dtpPurchase.ControlCode = null;
            dtpPurchase.CustomFormat = "dd-MM-yyyy";
            dtpPurchase.Format = DateTimePickerFormat.Custom;
            dtpPurchase.Location = new System.Drawing.Point(115, 310);
            dtpPurchase.Name = "dtpPurchase";
            dtpPurchase.Size = new System.Drawing.Size(120, 20);
            dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ControlCode = null;
            label31.Location = new System.Drawing.Point(10, 312);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(69, 13);
            label31.TabIndex = 27;
            label31.Text = "Purchase Dt :";
            // 
            // txtPINo
            // 
            txtPINo.AllowEmptyString = true;
            txtPINo.AutoFocusToPreviousControl = true;
            txtPINo.AutoFoucsToNextControl = true;
            txtPINo.ControlCode = null;
            txtPINo.ControlValue = null;
            txtPINo.HideSelection = false;
            txtPINo.Location = new System.Drawing.Point(115, 287);
            txtPINo.Name = "txtPINo";
            txtPINo.Size = new System.Drawing.Size(73, 20);
            txtPINo.TabIndex = 208;
            txtPINo.Text = "0";
            txtPINo.TextAlign = HorizontalAlignment.Right;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ControlCode = null;
            label30.Location = new System.Drawing.Point(10, 293);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(59, 13);
            label30.TabIndex = 25;
            label30.Text = "PI Number :";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ControlCode = null;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Underline | FontStyle.Bold, GraphicsUnit.Point, 0);
            label29.Location = new System.Drawing.Point(8, 267);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(86, 15);
            label29.TabIndex = 24;
            label29.Text = "Related Doc";
            // 
            // cbDeliveryman
            // 
            cbDeliveryman.AllowDrop = true;
            cbDeliveryman.AllowEmptyString = true;
            cbDeliveryman.AllowNonListItem = false;
            cbDeliveryman.AutoFocusToPreviousControl = true;
            cbDeliveryman.AutoFoucsToNextControl = true;
            cbDeliveryman.ControlCode = null;
            cbDeliveryman.ControlValue = null;
            cbDeliveryman.EmpType = EmployeeCombo.EmployeeType.Deliveryman;
            cbDeliveryman.FormattingEnabled = true;
            cbDeliveryman.HasControlKeyPressed = false;
            cbDeliveryman.Location = new System.Drawing.Point(389, 95);
            cbDeliveryman.Name = "cbDeliveryman";
            cbDeliveryman.RefreshOnFocus = true;
            cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ControlCode = null;
            label27.Location = new System.Drawing.Point(276, 98);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(73, 13);
            label27.TabIndex = 20;
            label27.Text = "Deliveryman :";
            // 
            // txtDeliveryNo
            // 
            txtDeliveryNo.AllowEmptyString = true;
            txtDeliveryNo.AutoFocusToPreviousControl = true;
            txtDeliveryNo.AutoFoucsToNextControl = true;
            txtDeliveryNo.ControlCode = null;
            txtDeliveryNo.ControlValue = null;
            txtDeliveryNo.Enabled = false;
            txtDeliveryNo.HideSelection = false;
            txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            txtDeliveryNo.Name = "txtDeliveryNo";
            txtDeliveryNo.ReadOnly = true;
            txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            txtDeliveryNo.TabIndex = 210;
            txtDeliveryNo.TextChanged += new System.EventHandler(txtDeliveryNo_TextChanged);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ControlCode = null;
            label24.Location = new System.Drawing.Point(276, 53);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(92, 13);
            label24.TabIndex = 18;
            label24.Text = "Delivery Note No :";
            // 
            // dtpDelivery
            // 
            dtpDelivery.AutoFoucsToNextControl = true;
            dtpDelivery.ControlCode = null;
            dtpDelivery.CustomFormat = "dd-MM-yyyy";
            dtpDelivery.Enabled = false;
            dtpDelivery.Format = DateTimePickerFormat.Custom;
            dtpDelivery.Location = new System.Drawing.Point(389, 72);
            dtpDelivery.Name = "dtpDelivery";
            dtpDelivery.Size = new System.Drawing.Size(120, 20);
            dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ControlCode = null;
            label25.Location = new System.Drawing.Point(276, 76);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(82, 13);
            label25.TabIndex = 16;
            label25.Text = "Delivery Date :";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ControlCode = null;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Underline | FontStyle.Bold, GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(276, 24);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(76, 15);
            label26.TabIndex = 15;
            label26.Text = "Delivery Note";
            // 
            // txtQuotationNo
            // 
            txtQuotationNo.AllowEmptyString = true;
            txtQuotationNo.AutoFocusToPreviousControl = true;
            txtQuotationNo.AutoFoucsToNextControl = true;
            txtQuotationNo.ControlCode = null;
            txtQuotationNo.ControlValue = null;
            txtQuotationNo.HideSelection = false;
            txtQuotationNo.Location = new System.Drawing.Point(115, 213);
            txtQuotationNo.Name = "txtQuotationNo";
            txtQuotationNo.Size = new System.Drawing.Size(120, 20);
            txtQuotationNo.TabIndex = 206;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ControlCode = null;
            label22.Location = new System.Drawing.Point(10, 217);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(81, 13);
            label22.TabIndex = 13;
            label22.Text = "Quotation No :";
            // 
            // dtpQuotation
            // 
            dtpQuotation.AutoFoucsToNextControl = true;
            dtpQuotation.ControlCode = null;
            dtpQuotation.CustomFormat = "dd-MM-yyyy";
            dtpQuotation.Format = DateTimePickerFormat.Custom;
            dtpQuotation.Location = new System.Drawing.Point(115, 235);
            dtpQuotation.Name = "dtpQuotation";
            dtpQuotation.Size = new System.Drawing.Size(120, 20);
            dtpQuotation.TabIndex = 207;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ControlCode = null;
            label23.Location = new System.Drawing.Point(10, 239);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(91, 13);
            label23.TabIndex = 11;
            label23.Text = "Quotation Date :";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ControlCode = null;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Underline | FontStyle.Bold, GraphicsUnit.Point, 0);
            label21.Location = new System.Drawing.Point(10, 189);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(86, 15);
            label21.TabIndex = 10;
            label21.Text = "Related Doc";
            // 
            // txtOrderNo
            // 
            txtOrderNo.AllowEmptyString = true;
            txtOrderNo.AutoFocusToPreviousControl = true;
            txtOrderNo.AutoFoucsToNextControl = true;
            txtOrderNo.ControlCode = null;
            txtOrderNo.ControlValue = null;
            txtOrderNo.HideSelection = false;
            txtOrderNo.Location = new System.Drawing.Point(115, 138);
            txtOrderNo.Name = "txtOrderNo";
            txtOrderNo.Size = new System.Drawing.Size(120, 20);
            txtOrderNo.TabIndex = 204;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ControlCode = null;
            label16.Location = new System.Drawing.Point(10, 141);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(61, 13);
            label16.TabIndex = 8;
            label16.Text = "Order No :";
            // 
            // dtpOrder
            // 
            dtpOrder.AutoFoucsToNextControl = true;
            dtpOrder.ControlCode = null;
            dtpOrder.CustomFormat = "dd-MM-yyyy";
            dtpOrder.Format = DateTimePickerFormat.Custom;
            dtpOrder.Location = new System.Drawing.Point(115, 160);
            dtpOrder.Name = "dtpOrder";
            dtpOrder.Size = new System.Drawing.Size(120, 20);
            dtpOrder.TabIndex = 205;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ControlCode = null;
            label17.Location = new System.Drawing.Point(10, 163);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(71, 13);
            label17.TabIndex = 6;
            label17.Text = "Order Date :";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ControlCode = null;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Underline | FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(10, 120);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(64, 15);
            label15.TabIndex = 5;
            label15.Text = "Ordered By";
            // 
            // txtDespatchNo
            // 
            txtDespatchNo.AllowEmptyString = true;
            txtDespatchNo.AutoFocusToPreviousControl = true;
            txtDespatchNo.AutoFoucsToNextControl = true;
            txtDespatchNo.ControlCode = null;
            txtDespatchNo.ControlValue = null;
            txtDespatchNo.HideSelection = false;
            txtDespatchNo.Location = new System.Drawing.Point(115, 53);
            txtDespatchNo.Name = "txtDespatchNo";
            txtDespatchNo.Size = new System.Drawing.Size(119, 20);
            txtDespatchNo.TabIndex = 200;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ControlCode = null;
            label14.Location = new System.Drawing.Point(10, 56);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(99, 13);
            label14.TabIndex = 3;
            label14.Text = "Despatch Doc No :";
            // 
            // dtpDespatch
            // 
            dtpDespatch.AutoFoucsToNextControl = true;
            dtpDespatch.ControlCode = null;
            dtpDespatch.CustomFormat = "dd-MM-yyyy";
            dtpDespatch.Format = DateTimePickerFormat.Custom;
            dtpDespatch.Location = new System.Drawing.Point(115, 77);
            dtpDespatch.Name = "dtpDespatch";
            dtpDespatch.Size = new System.Drawing.Size(120, 20);
            dtpDespatch.TabIndex = 201;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ControlCode = null;
            label13.Location = new System.Drawing.Point(10, 79);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(88, 13);
            label13.TabIndex = 1;
            label13.Text = "Despatch Date :";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ControlCode = null;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Underline | FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(10, 24);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(85, 15);
            label12.TabIndex = 0;
            label12.Text = "Despatch Doc";
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Shape[] {
            rectangleShape1});
            shapeContainer1.Size = new System.Drawing.Size(586, 343);
            shapeContainer1.TabIndex = 219;
            shapeContainer1.TabStop = false;
            // 
            // rectangleShape1
            // 
            rectangleShape1.Location = new System.Drawing.Point(7, 12);
            rectangleShape1.Name = "rectangleShape1";
            rectangleShape1.Size = new System.Drawing.Size(574, 329);
            // 
            // lblPosted
            // 
            lblPosted.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblPosted.AutoSize = true;
            lblPosted.BackColor = System.Drawing.Color.Transparent;
            lblPosted.ControlCode = null;
            lblPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPosted.ForeColor = System.Drawing.Color.Red;
            lblPosted.Location = new System.Drawing.Point(1, 445);
            lblPosted.Name = "lblPosted";
            lblPosted.Size = new System.Drawing.Size(113, 14);
            lblPosted.TabIndex = 127;
            lblPosted.Text = "Delivery Completed";
            lblPosted.Visible = false;
            // 
            // pnlPrivilage
            // 
            pnlPrivilage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            pnlPrivilage.ControlCode = null;
            pnlPrivilage.Controls.Add((Control)btnPrevilageReset);
            pnlPrivilage.Controls.Add((Control)pnlRedeem);
            pnlPrivilage.Controls.Add((Control)lblRedeemPoints);
            pnlPrivilage.Controls.Add((Control)txtPBalance);
            pnlPrivilage.Controls.Add((Control)label42);
            pnlPrivilage.Controls.Add((Control)lblPrivilageClose);
            pnlPrivilage.Controls.Add((Control)txtRedeem);
            pnlPrivilage.Controls.Add((Control)label41);
            pnlPrivilage.Controls.Add((Control)txtAddPrvAmount);
            pnlPrivilage.Controls.Add((Control)label40);
            pnlPrivilage.Controls.Add((Control)txtPrevOldBalance);
            pnlPrivilage.Controls.Add((Control)label39);
            pnlPrivilage.Controls.Add((Control)txtPCardMobileNo);
            pnlPrivilage.Controls.Add((Control)label38);
            pnlPrivilage.Controls.Add((Control)txtPCardAddress);
            pnlPrivilage.Controls.Add((Control)label28);
            pnlPrivilage.Controls.Add((Control)txtPCardCustomer);
            pnlPrivilage.Controls.Add((Control)label11);
            pnlPrivilage.Controls.Add((Control)txtCardNo);
            pnlPrivilage.Controls.Add((Control)lbl);
            pnlPrivilage.Controls.Add((Control)label9);
            pnlPrivilage.Location = new System.Drawing.Point(51, 220);
            pnlPrivilage.Name = "pnlPrivilage";
            pnlPrivilage.RightToLeft = RightToLeft.No;
            pnlPrivilage.Size = new System.Drawing.Size(450, 192);
            pnlPrivilage.TabIndex = 130;
            pnlPrivilage.Visible = false;
            // 
            // btnPrevilageReset
            // 
            btnPrevilageReset.ButtonValue = "=";
            btnPrevilageReset.ControlCode = null;
            btnPrevilageReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPrevilageReset.Location = new System.Drawing.Point(294, 120);
            btnPrevilageReset.Name = "btnPrevilageReset";
            btnPrevilageReset.Size = new System.Drawing.Size(74, 23);
            btnPrevilageReset.TabIndex = 30;
            btnPrevilageReset.Tag = "2";
            btnPrevilageReset.Text = "Firsts";
            btnPrevilageReset.UseVisualStyleBackColor = true;
            btnPrevilageReset.Click += new System.EventHandler(btnPrevilageReset_Click);
            // 
            // pnlRedeem
            // 
            pnlRedeem.ControlCode = null;
            pnlRedeem.Controls.Add((Control)btnRedeem100);
            pnlRedeem.Controls.Add((Control)btnRedeem200);
            pnlRedeem.Controls.Add((Control)btnRedeem0);
            pnlRedeem.Controls.Add((Control)btnRedeem150);
            pnlRedeem.Controls.Add((Control)btnRedeem50);
            pnlRedeem.Location = new System.Drawing.Point(0, 145);
            pnlRedeem.Name = "pnlRedeem";
            pnlRedeem.RightToLeft = RightToLeft.No;
            pnlRedeem.Size = new System.Drawing.Size(449, 41);
            pnlRedeem.TabIndex = 29;
            // 
            // btnRedeem100
            // 
            btnRedeem100.ButtonValue = "100";
            btnRedeem100.ControlCode = null;
            btnRedeem100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRedeem100.Location = new System.Drawing.Point(188, 4);
            btnRedeem100.Name = "btnRedeem100";
            btnRedeem100.Size = new System.Drawing.Size(74, 30);
            btnRedeem100.TabIndex = 25;
            btnRedeem100.Tag = "3";
            btnRedeem100.Text = "Redeem";
            btnRedeem100.UseVisualStyleBackColor = true;
            btnRedeem100.Click += new EventHandler(btnRedeem100_Click_1);
            // 
            // btnRedeem200
            // 
            btnRedeem200.ButtonValue = "200";
            btnRedeem200.ControlCode = null;
            btnRedeem200.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRedeem200.Location = new System.Drawing.Point(26, 4);
            btnRedeem200.Name = "btnRedeem200";
            btnRedeem200.Size = new System.Drawing.Size(74, 30);
            btnRedeem200.TabIndex = 23;
            btnRedeem200.Tag = "4";
            btnRedeem200.Text = "Redeem";
            btnRedeem200.UseVisualStyleBackColor = true;
            btnRedeem200.Click += new EventHandler(btnRedeem100_Click_1);
            // 
            // btnRedeem0
            // 
            btnRedeem0.ButtonValue = "0";
            btnRedeem0.ControlCode = null;
            btnRedeem0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRedeem0.Location = new System.Drawing.Point(350, 4);
            btnRedeem0.Name = "btnRedeem0";
            btnRedeem0.Size = new System.Drawing.Size(74, 30);
            btnRedeem0.TabIndex = 27;
            btnRedeem0.Tag = "8";
            btnRedeem0.Text = "Zero";
            btnRedeem0.UseVisualStyleBackColor = true;
            btnRedeem0.Click += new EventHandler(btnRedeem100_Click_1);
            // 
            // btnRedeem150
            // 
            btnRedeem150.ButtonValue = "150";
            btnRedeem150.ControlCode = null;
            btnRedeem150.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRedeem150.Location = new System.Drawing.Point(107, 4);
            btnRedeem150.Name = "btnRedeem150";
            btnRedeem150.Size = new System.Drawing.Size(74, 30);
            btnRedeem150.TabIndex = 24;
            btnRedeem150.Tag = "5";
            btnRedeem150.Text = "Redeem";
            btnRedeem150.UseVisualStyleBackColor = true;
            btnRedeem150.Click += new EventHandler(btnRedeem100_Click_1);
            // 
            // btnRedeem50
            // 
            btnRedeem50.ButtonValue = "50";
            btnRedeem50.ControlCode = null;
            btnRedeem50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRedeem50.Location = new System.Drawing.Point(269, 4);
            btnRedeem50.Name = "btnRedeem50";
            btnRedeem50.Size = new System.Drawing.Size(74, 30);
            btnRedeem50.TabIndex = 26;
            btnRedeem50.Tag = "7";
            btnRedeem50.Text = "Redeem";
            btnRedeem50.UseVisualStyleBackColor = true;
            btnRedeem50.Click += new EventHandler(btnRedeem100_Click_1);
            // 
            // lblRedeemPoints
            // 
            lblRedeemPoints.AutoSize = true;
            lblRedeemPoints.ControlCode = null;
            lblRedeemPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRedeemPoints.ForeColor = System.Drawing.Color.Red;
            lblRedeemPoints.Location = new System.Drawing.Point(3, 122);
            lblRedeemPoints.Name = "lblRedeemPoints";
            lblRedeemPoints.Size = new System.Drawing.Size(116, 18);
            lblRedeemPoints.TabIndex = 28;
            lblRedeemPoints.Text = "Redeem Points";
            // 
            // txtPBalance
            // 
            txtPBalance.AllowEmptyString = true;
            txtPBalance.AutoFocusToPreviousControl = true;
            txtPBalance.AutoFoucsToNextControl = true;
            txtPBalance.ControlCode = null;
            txtPBalance.ControlValue = null;
            txtPBalance.HideSelection = false;
            txtPBalance.Location = new System.Drawing.Point(367, 94);
            txtPBalance.Name = "txtPBalance";
            txtPBalance.Size = new System.Drawing.Size(73, 20);
            txtPBalance.TabIndex = 17;
            txtPBalance.Text = "0";
            txtPBalance.TextAlign = HorizontalAlignment.Right;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.ControlCode = null;
            label42.Location = new System.Drawing.Point(318, 98);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(44, 13);
            label42.TabIndex = 16;
            label42.Text = "Balance";
            // 
            // lblPrivilageClose
            // 
            lblPrivilageClose.AutoSize = true;
            lblPrivilageClose.BorderStyle = BorderStyle.FixedSingle;
            lblPrivilageClose.ControlCode = null;
            lblPrivilageClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
            lblPrivilageClose.Name = "lblPrivilageClose";
            lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            lblPrivilageClose.TabIndex = 15;
            lblPrivilageClose.Text = "X";
            lblPrivilageClose.Click += new System.EventHandler(lblPrivilageClose_Click);
            // 
            // txtRedeem
            // 
            txtRedeem.AllowEmptyString = true;
            txtRedeem.AutoFocusToPreviousControl = true;
            txtRedeem.AutoFoucsToNextControl = true;
            txtRedeem.ControlCode = null;
            txtRedeem.ControlValue = null;
            txtRedeem.HideSelection = false;
            txtRedeem.Location = new System.Drawing.Point(367, 72);
            txtRedeem.Name = "txtRedeem";
            txtRedeem.ReadOnly = true;
            txtRedeem.Size = new System.Drawing.Size(73, 20);
            txtRedeem.TabIndex = 14;
            txtRedeem.Text = "0";
            txtRedeem.TextAlign = HorizontalAlignment.Right;
            txtRedeem.TextChanged += new System.EventHandler(txtRedeem_TextChanged);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.ControlCode = null;
            label41.Location = new System.Drawing.Point(317, 76);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(46, 13);
            label41.TabIndex = 13;
            label41.Text = "Redeem";
            // 
            // txtAddPrvAmount
            // 
            txtAddPrvAmount.AllowEmptyString = true;
            txtAddPrvAmount.AutoFocusToPreviousControl = true;
            txtAddPrvAmount.AutoFoucsToNextControl = true;
            txtAddPrvAmount.ControlCode = null;
            txtAddPrvAmount.ControlValue = null;
            txtAddPrvAmount.HideSelection = false;
            txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
            txtAddPrvAmount.Name = "txtAddPrvAmount";
            txtAddPrvAmount.ReadOnly = true;
            txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
            txtAddPrvAmount.TabIndex = 12;
            txtAddPrvAmount.Text = "0";
            txtAddPrvAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ControlCode = null;
            label40.Location = new System.Drawing.Point(338, 53);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(26, 13);
            label40.TabIndex = 11;
            label40.Text = "Add";
            // 
            // txtPrevOldBalance
            // 
            txtPrevOldBalance.AllowEmptyString = true;
            txtPrevOldBalance.AutoFocusToPreviousControl = true;
            txtPrevOldBalance.AutoFoucsToNextControl = true;
            txtPrevOldBalance.ControlCode = null;
            txtPrevOldBalance.ControlValue = null;
            txtPrevOldBalance.HideSelection = false;
            txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
            txtPrevOldBalance.Name = "txtPrevOldBalance";
            txtPrevOldBalance.ReadOnly = true;
            txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
            txtPrevOldBalance.TabIndex = 10;
            txtPrevOldBalance.Text = "0";
            txtPrevOldBalance.TextAlign = HorizontalAlignment.Right;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.ControlCode = null;
            label39.Location = new System.Drawing.Point(299, 30);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(63, 13);
            label39.TabIndex = 9;
            label39.Text = "Old Balance";
            // 
            // txtPCardMobileNo
            // 
            txtPCardMobileNo.AllowEmptyString = true;
            txtPCardMobileNo.AutoFocusToPreviousControl = true;
            txtPCardMobileNo.AutoFoucsToNextControl = true;
            txtPCardMobileNo.ControlCode = null;
            txtPCardMobileNo.ControlValue = null;
            txtPCardMobileNo.HideSelection = false;
            txtPCardMobileNo.Location = new System.Drawing.Point(87, 96);
            txtPCardMobileNo.Name = "txtPCardMobileNo";
            txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
            txtPCardMobileNo.TabIndex = 8;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.ControlCode = null;
            label38.Location = new System.Drawing.Point(30, 98);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(53, 13);
            label38.TabIndex = 7;
            label38.Text = "Mobile No";
            // 
            // txtPCardAddress
            // 
            txtPCardAddress.AllowEmptyString = true;
            txtPCardAddress.AutoFocusToPreviousControl = true;
            txtPCardAddress.AutoFoucsToNextControl = true;
            txtPCardAddress.ControlCode = null;
            txtPCardAddress.ControlValue = null;
            txtPCardAddress.HideSelection = false;
            txtPCardAddress.Location = new System.Drawing.Point(87, 71);
            txtPCardAddress.Name = "txtPCardAddress";
            txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            txtPCardAddress.TabIndex = 6;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ControlCode = null;
            label28.Location = new System.Drawing.Point(37, 73);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(49, 13);
            label28.TabIndex = 5;
            label28.Text = "Address";
            // 
            // txtPCardCustomer
            // 
            txtPCardCustomer.AllowEmptyString = true;
            txtPCardCustomer.AutoFocusToPreviousControl = true;
            txtPCardCustomer.AutoFoucsToNextControl = true;
            txtPCardCustomer.ControlCode = null;
            txtPCardCustomer.ControlValue = null;
            txtPCardCustomer.HideSelection = false;
            txtPCardCustomer.Location = new System.Drawing.Point(87, 48);
            txtPCardCustomer.Name = "txtPCardCustomer";
            txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            txtPCardCustomer.TabIndex = 4;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ControlCode = null;
            label11.Location = new System.Drawing.Point(3, 50);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(83, 13);
            label11.TabIndex = 3;
            label11.Text = "Customer Name";
            // 
            // txtCardNo
            // 
            txtCardNo.AllowEmptyString = true;
            txtCardNo.AutoFocusToPreviousControl = true;
            txtCardNo.AutoFoucsToNextControl = true;
            txtCardNo.ControlCode = null;
            txtCardNo.ControlValue = null;
            txtCardNo.HideSelection = false;
            txtCardNo.Location = new System.Drawing.Point(87, 24);
            txtCardNo.Name = "txtCardNo";
            txtCardNo.Size = new System.Drawing.Size(187, 20);
            txtCardNo.TabIndex = 2;
            txtCardNo.TextChanged += new System.EventHandler(txtCardNo_TextChanged);
            txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCardNo_KeyDown);
            // 
            // lbl
            // 
            lbl.AutoSize = true;
            lbl.ControlCode = null;
            lbl.Location = new System.Drawing.Point(39, 26);
            lbl.Name = "lbl";
            lbl.Size = new System.Drawing.Size(46, 13);
            lbl.TabIndex = 1;
            lbl.Text = "Card No";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ControlCode = null;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(174, 4);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(119, 13);
            label9.TabIndex = 0;
            label9.Text = "Privelage Card Details";
            // 
            // txtVrNumber
            // 
            txtVrNumber.AllowEmptyString = true;
            txtVrNumber.AutoFocusToPreviousControl = true;
            txtVrNumber.AutoFoucsToNextControl = false;
            txtVrNumber.ControlCode = null;
            txtVrNumber.ControlValue = null;
            txtVrNumber.Enabled = false;
            txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtVrNumber.HideSelection = false;
            txtVrNumber.Location = new System.Drawing.Point(51, 67);
            txtVrNumber.Name = "txtVrNumber";
            txtVrNumber.Size = new System.Drawing.Size(81, 26);
            txtVrNumber.TabIndex = 108;
            txtVrNumber.Text = "0";
            txtVrNumber.TextAlign = HorizontalAlignment.Right;
            txtVrNumber.TextChanged += new System.EventHandler(txtVrNumber_TextChanged);
            txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(txtVrNumber_KeyUp);
            // 
            // upDownButton1
            // 
            upDownButton1.Location = new System.Drawing.Point(138, 68);
            upDownButton1.Maximum = 999999999;
            upDownButton1.Minimum = -999999999;
            upDownButton1.Name = "upDownButton1";
            upDownButton1.Size = new System.Drawing.Size(16, 26);
            upDownButton1.TabIndex = 109;
        }
        #endregion
    }
}
