namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            pnlMore.Controls.Add(label22);
            pnlMore.Controls.Add(dtpQuotation);
            pnlMore.Controls.Add(label23);
            pnlMore.Controls.Add(label21);
            pnlMore.Controls.Add(txtOrderNo);
            pnlMore.Controls.Add(label16);
            pnlMore.Controls.Add(dtpOrder);
            pnlMore.Controls.Add(label17);
            pnlMore.Controls.Add(label15);
            pnlMore.Controls.Add(txtDespatchNo);
            pnlMore.Controls.Add(label14);
            pnlMore.Controls.Add(dtpDespatch);
            pnlMore.Controls.Add(label13);
            pnlMore.Controls.Add(label12);
            pnlMore.Controls.Add(shapeContainer1);
            pnlMore.Location = new System.Drawing.Point(363, 46);
            pnlMore.Name = "pnlMore";
            pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlMore.Size = new System.Drawing.Size(578, 476);
            pnlMore.TabIndex = 126;
            pnlMore.Visible = false;
            // 
            // groupBox1
            //
            groupBox1.ControlCode = null;
            groupBox1.Controls.Add(this.txtShipStateCode);
            groupBox1.Controls.Add(this.label78);
            groupBox1.Controls.Add(this.txtShipPincode);
            groupBox1.Controls.Add(this.label79);
            groupBox1.Controls.Add(this.txtShipLocation);
            groupBox1.Controls.Add(this.label77);
            groupBox1.Controls.Add(this.txtShipAddress2);
            groupBox1.Controls.Add(this.label73);
            groupBox1.Controls.Add(this.label76);
            groupBox1.Controls.Add(this.txtShipAddress1);
            groupBox1.Controls.Add(this.txtShipGSTIN);
            groupBox1.Controls.Add(this.label72);
            groupBox1.Controls.Add(this.txtShipTradeName);
            groupBox1.Controls.Add(this.label75);
            groupBox1.Controls.Add(this.label74);
            groupBox1.Controls.Add(this.txtShipLegalName);
            groupBox1.Location = new System.Drawing.Point(8, 344);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(562, 115);
            groupBox1.TabIndex = 226;
            groupBox1.TabStop = false;
            groupBox1.Text = "Ship To";
            // 
            // txtShipStateCode
            // 
            this.txtShipStateCode.AllowEmptyString = true;
            this.txtShipStateCode.AutoFocusToPreviousControl = true;
            this.txtShipStateCode.AutoFoucsToNextControl = true;
            this.txtShipStateCode.ControlCode = null;
            this.txtShipStateCode.ControlValue = null;
            this.txtShipStateCode.EnableSpecialChar = true;
            this.txtShipStateCode.HideSelection = false;
            this.txtShipStateCode.IsValueChanged = false;
            this.txtShipStateCode.Location = new System.Drawing.Point(370, 81);
            this.txtShipStateCode.Name = "txtShipStateCode";
            this.txtShipStateCode.Size = new System.Drawing.Size(101, 20);
            this.txtShipStateCode.TabIndex = 242;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            label78.ControlCode = null;
            this.label78.Location = new System.Drawing.Point(294, 85);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(63, 13);
            this.label78.TabIndex = 241;
            this.label78.Text = "State Code";
            // 
            // txtShipPincode
            // 
            this.txtShipPincode.AllowEmptyString = true;
            this.txtShipPincode.AutoFocusToPreviousControl = true;
            this.txtShipPincode.AutoFoucsToNextControl = true;
            this.txtShipPincode.ControlCode = null;
            this.txtShipPincode.ControlValue = null;
            this.txtShipPincode.EnableSpecialChar = true;
            this.txtShipPincode.HideSelection = false;
            this.txtShipPincode.IsValueChanged = false;
            this.txtShipPincode.Location = new System.Drawing.Point(73, 83);
            this.txtShipPincode.Name = "txtShipPincode";
            this.txtShipPincode.Size = new System.Drawing.Size(219, 20);
            this.txtShipPincode.TabIndex = 240;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            label79.ControlCode = null;
            this.label79.Location = new System.Drawing.Point(5, 89);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(53, 13);
            this.label79.TabIndex = 239;
            this.label79.Text = "PinCode";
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
            this.txtShipLocation.Location = new System.Drawing.Point(370, 57);
            this.txtShipLocation.Name = "txtShipLocation";
            this.txtShipLocation.Size = new System.Drawing.Size(185, 20);
            this.txtShipLocation.TabIndex = 238;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            label77.ControlCode = null;
            this.label77.Location = new System.Drawing.Point(294, 62);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(51, 13);
            this.label77.TabIndex = 237;
            this.label77.Text = "Location";
            // 
            // txtShipAddress2
            // 
            this.txtShipAddress2.AllowEmptyString = true;
            this.txtShipAddress2.AutoFocusToPreviousControl = true;
            this.txtShipAddress2.AutoFoucsToNextControl = true;
            this.txtShipAddress2.ControlCode = null;
            this.txtShipAddress2.ControlValue = null;
            this.txtShipAddress2.EnableSpecialChar = true;
            this.txtShipAddress2.HideSelection = false;
            this.txtShipAddress2.IsValueChanged = false;
            this.txtShipAddress2.Location = new System.Drawing.Point(370, 34);
            this.txtShipAddress2.Name = "txtShipAddress2";
            this.txtShipAddress2.Size = new System.Drawing.Size(185, 20);
            this.txtShipAddress2.TabIndex = 236;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            label73.ControlCode = null;
            this.label73.Location = new System.Drawing.Point(295, 15);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(54, 13);
            this.label73.TabIndex = 233;
            this.label73.Text = "Address1";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            label76.ControlCode = null;
            this.label76.Location = new System.Drawing.Point(294, 39);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(54, 13);
            this.label76.TabIndex = 234;
            this.label76.Text = "Address2";
            // 
            // txtShipAddress1
            // 
            this.txtShipAddress1.AllowEmptyString = true;
            this.txtShipAddress1.AutoFocusToPreviousControl = true;
            this.txtShipAddress1.AutoFoucsToNextControl = true;
            this.txtShipAddress1.ControlCode = null;
            this.txtShipAddress1.ControlValue = null;
            this.txtShipAddress1.EnableSpecialChar = true;
            this.txtShipAddress1.HideSelection = false;
            this.txtShipAddress1.IsValueChanged = false;
            this.txtShipAddress1.Location = new System.Drawing.Point(370, 12);
            this.txtShipAddress1.Name = "txtShipAddress1";
            this.txtShipAddress1.Size = new System.Drawing.Size(185, 20);
            this.txtShipAddress1.TabIndex = 235;
            // 
            // txtShipGSTIN
            // 
            this.txtShipGSTIN.AllowEmptyString = true;
            this.txtShipGSTIN.AutoFocusToPreviousControl = true;
            this.txtShipGSTIN.AutoFoucsToNextControl = true;
            this.txtShipGSTIN.ControlCode = null;
            this.txtShipGSTIN.ControlValue = null;
            this.txtShipGSTIN.EnableSpecialChar = true;
            this.txtShipGSTIN.HideSelection = false;
            this.txtShipGSTIN.IsValueChanged = false;
            this.txtShipGSTIN.Location = new System.Drawing.Point(73, 60);
            this.txtShipGSTIN.Name = "txtShipGSTIN";
            this.txtShipGSTIN.Size = new System.Drawing.Size(219, 20);
            this.txtShipGSTIN.TabIndex = 232;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            label72.ControlCode = null;
            this.label72.Location = new System.Drawing.Point(5, 65);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(43, 13);
            this.label72.TabIndex = 231;
            this.label72.Text = "GSTIN";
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
            this.txtShipTradeName.Location = new System.Drawing.Point(73, 38);
            this.txtShipTradeName.Name = "txtShipTradeName";
            this.txtShipTradeName.Size = new System.Drawing.Size(219, 20);
            this.txtShipTradeName.TabIndex = 230;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            label75.ControlCode = null;
            this.label75.Location = new System.Drawing.Point(5, 19);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(67, 13);
            this.label75.TabIndex = 225;
            this.label75.Text = "Legal Name";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            label74.ControlCode = null;
            this.label74.Location = new System.Drawing.Point(5, 43);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(69, 13);
            this.label74.TabIndex = 226;
            this.label74.Text = "Trade Name";
            // 
            // txtShipLegalName
            // 
            this.txtShipLegalName.AllowEmptyString = true;
            this.txtShipLegalName.AutoFocusToPreviousControl = true;
            this.txtShipLegalName.AutoFoucsToNextControl = true;
            this.txtShipLegalName.ControlCode = null;
            this.txtShipLegalName.ControlValue = null;
            this.txtShipLegalName.EnableSpecialChar = true;
            this.txtShipLegalName.HideSelection = false;
            this.txtShipLegalName.IsValueChanged = false;
            this.txtShipLegalName.Location = new System.Drawing.Point(73, 16);
            this.txtShipLegalName.Name = "txtShipLegalName";
            this.txtShipLegalName.Size = new System.Drawing.Size(219, 20);
            this.txtShipLegalName.TabIndex = 229;
            // 
            // txtDueDays
            // 
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = "0";
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblpnlClose
            //
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font("Arial Unicode MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(542, 9);
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = "✖";
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            // 
            // txtSalesmanInc
            //
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = "0";
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 238);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "EMP DETAILS (INT)";
            // 
            // cbVehicle
            //
            this.cbVehicle.AllowDrop = true;
            this.cbVehicle.AllowEmptyString = true;
            this.cbVehicle.AllowNonListItem = false;
            this.cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVehicle.AutoFocusToPreviousControl = true;
            this.cbVehicle.AutoFoucsToNextControl = true;
            this.cbVehicle.ControlCode = null;
            this.cbVehicle.ControlValue = null;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.HasControlKeyPressed = false;
            this.cbVehicle.IsValueChanged = false;
            this.cbVehicle.Location = new System.Drawing.Point(389, 209);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "Vehicle";
            // 
            // dtpDueDate
            //
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = "dd-MM-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "Due Date";
            // 
            // lblDueDate
            //
            this.lblDueDate.AutoSize = true;
            lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = "Due Days";
            // 
            // txtGatePassNo
            //
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            this.txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(276, 144);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 13);
            this.label34.TabIndex = 32;
            this.label34.Text = "Gate Pass No";
            // 
            // label33
            //
            this.label33.AutoSize = true;
            label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Arial Unicode MS", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = "OTHER";
            // 
            // cbDriver
            //
            this.cbDriver.AllowDrop = true;
            this.cbDriver.AllowEmptyString = true;
            this.cbDriver.AllowNonListItem = false;
            this.cbDriver.AutoFocusToPreviousControl = true;
            this.cbDriver.AutoFoucsToNextControl = true;
            this.cbDriver.ControlCode = null;
            this.cbDriver.ControlValue = null;
            this.cbDriver.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Driver;
            this.cbDriver.FormattingEnabled = true;
            this.cbDriver.HasControlKeyPressed = false;
            this.cbDriver.IsValueChanged = false;
            this.cbDriver.Location = new System.Drawing.Point(115, 100);
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.RefreshOnFocus = true;
            this.cbDriver.Size = new System.Drawing.Size(142, 21);
            this.cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(10, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Driver";
            // 
            // dtpPurchase
            //
            this.dtpPurchase.AutoFoucsToNextControl = true;
            this.dtpPurchase.ControlCode = null;
            this.dtpPurchase.CustomFormat = "dd-MM-yyyy";
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 209;
            // 
            // label31
            //
            this.label31.AutoSize = true;
            label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(10, 312);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = "Purchase on";
            // 
            // txtPINo
            //
            this.txtPINo.AllowEmptyString = true;
            this.txtPINo.AutoFocusToPreviousControl = true;
            this.txtPINo.AutoFoucsToNextControl = true;
            this.txtPINo.ControlCode = null;
            this.txtPINo.ControlValue = null;
            this.txtPINo.EnableSpecialChar = true;
            this.txtPINo.HideSelection = false;
            this.txtPINo.IsValueChanged = false;
            this.txtPINo.Location = new System.Drawing.Point(115, 287);
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.Size = new System.Drawing.Size(73, 20);
            this.txtPINo.TabIndex = 208;
            this.txtPINo.Text = "0";
            this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(10, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = "PI No/Date";
            // 
            // label29
            //
            this.label29.AutoSize = true;
            label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Arial Unicode MS", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = "Purchase Info";
            // 
            // cbDeliveryman
            //
            this.cbDeliveryman.AllowDrop = true;
            this.cbDeliveryman.AllowEmptyString = true;
            this.cbDeliveryman.AllowNonListItem = false;
            this.cbDeliveryman.AutoFocusToPreviousControl = true;
            this.cbDeliveryman.AutoFoucsToNextControl = true;
            this.cbDeliveryman.ControlCode = null;
            this.cbDeliveryman.ControlValue = null;
            this.cbDeliveryman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
            this.cbDeliveryman.FormattingEnabled = true;
            this.cbDeliveryman.HasControlKeyPressed = false;
            this.cbDeliveryman.IsValueChanged = false;
            this.cbDeliveryman.Location = new System.Drawing.Point(389, 95);
            this.cbDeliveryman.Name = "cbDeliveryman";
            this.cbDeliveryman.RefreshOnFocus = true;
            this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            this.cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(276, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Delivery man";
            // 
            // txtDeliveryNo
            //
            this.txtDeliveryNo.AllowEmptyString = true;
            this.txtDeliveryNo.AutoFocusToPreviousControl = true;
            this.txtDeliveryNo.AutoFoucsToNextControl = true;
            this.txtDeliveryNo.ControlCode = null;
            this.txtDeliveryNo.ControlValue = null;
            this.txtDeliveryNo.EnableSpecialChar = true;
            this.txtDeliveryNo.HideSelection = false;
            this.txtDeliveryNo.IsValueChanged = false;
            this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            this.txtDeliveryNo.TabIndex = 210;
            // 
            // label24
            //
            this.label24.AutoSize = true;
            label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(276, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Delivery Chln.No";
            // 
            // dtpDelivery
            //
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = "dd-MM-yyyy";
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(276, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 16;
            this.label25.Text = "Delivery Place";
            // 
            // label26
            //
            this.label26.AutoSize = true;
            label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("Arial Unicode MS", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = "Transport";
            // 
            // txtQuotationNo
            //
            this.txtQuotationNo.AllowEmptyString = true;
            this.txtQuotationNo.AutoFocusToPreviousControl = true;
            this.txtQuotationNo.AutoFoucsToNextControl = true;
            this.txtQuotationNo.ControlCode = null;
            this.txtQuotationNo.ControlValue = null;
            this.txtQuotationNo.EnableSpecialChar = true;
            this.txtQuotationNo.HideSelection = false;
            this.txtQuotationNo.IsValueChanged = false;
            this.txtQuotationNo.Location = new System.Drawing.Point(115, 213);
            this.txtQuotationNo.Name = "txtQuotationNo";
            this.txtQuotationNo.Size = new System.Drawing.Size(120, 20);
            this.txtQuotationNo.TabIndex = 206;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(10, 217);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "Quotation No. ";
            // 
            // dtpQuotation
            //
            this.dtpQuotation.AutoFoucsToNextControl = true;
            this.dtpQuotation.ControlCode = null;
            this.dtpQuotation.CustomFormat = "dd-MM-yyyy";
            this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
            this.dtpQuotation.Name = "dtpQuotation";
            this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
            this.dtpQuotation.TabIndex = 207;
            // 
            // label23
            //
            this.label23.AutoSize = true;
            label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(10, 239);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Quotation Date";
            // 
            // label21
            //
            this.label21.AutoSize = true;
            label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font("Arial Unicode MS", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 189);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 15);
            this.label21.TabIndex = 10;
            this.label21.Text = "Billing Detail";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.EnableSpecialChar = true;
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.IsValueChanged = false;
            this.txtOrderNo.Location = new System.Drawing.Point(115, 138);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(120, 20);
            this.txtOrderNo.TabIndex = 204;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(10, 141);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Order No.";
            // 
            // dtpOrder
            //
            this.dtpOrder.AutoFoucsToNextControl = true;
            this.dtpOrder.ControlCode = null;
            this.dtpOrder.CustomFormat = "dd-MM-yyyy";
            this.dtpOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrder.Location = new System.Drawing.Point(115, 160);
            this.dtpOrder.Name = "dtpOrder";
            this.dtpOrder.Size = new System.Drawing.Size(120, 20);
            this.dtpOrder.TabIndex = 205;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(10, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Order Date";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Arial Unicode MS", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 15);
            this.label15.TabIndex = 5;
            this.label15.Text = "2. Order";
            // 
            // txtDespatchNo
            //
            this.txtDespatchNo.AllowEmptyString = true;
            this.txtDespatchNo.AutoFocusToPreviousControl = true;
            this.txtDespatchNo.AutoFoucsToNextControl = true;
            this.txtDespatchNo.ControlCode = null;
            this.txtDespatchNo.ControlValue = null;
            this.txtDespatchNo.EnableSpecialChar = true;
            this.txtDespatchNo.HideSelection = false;
            this.txtDespatchNo.IsValueChanged = false;
            this.txtDespatchNo.Location = new System.Drawing.Point(115, 53);
            this.txtDespatchNo.Name = "txtDespatchNo";
            this.txtDespatchNo.Size = new System.Drawing.Size(119, 20);
            this.txtDespatchNo.TabIndex = 200;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(10, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Despatch Doc. No ";
            // 
            // dtpDespatch
            //
            this.dtpDespatch.AutoFoucsToNextControl = true;
            this.dtpDespatch.ControlCode = null;
            this.dtpDespatch.CustomFormat = "dd-MM-yyyy";
            this.dtpDespatch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDespatch.Location = new System.Drawing.Point(115, 77);
            this.dtpDespatch.Name = "dtpDespatch";
            this.dtpDespatch.Size = new System.Drawing.Size(120, 20);
            this.dtpDespatch.TabIndex = 201;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(10, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Despatch Date";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Arial Unicode MS", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "1. Despatch";
            // 
            // shapeContainer1
            //
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Size = new System.Drawing.Size(578, 476);
            this.shapeContainer1.TabIndex = 219;
            this.shapeContainer1.TabStop = false;
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Location = new System.Drawing.Point(863, 64);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Size = new System.Drawing.Size(37, 50);
            this.updnGridScroll.TabIndex = 135;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            this.updnGridScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.updnGridScroll_Scroll);
            // 
            // btnMore
            // 
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(907, 50);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 75;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Size = new System.Drawing.Size(583, 466);
            this.shapeContainer2.TabIndex = 219;
            this.shapeContainer2.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnRefrshSync
            // 
            this.btnRefrshSync.BackColor = System.Drawing.Color.LightGreen;
            this.btnRefrshSync.ButtonValue = null;
            this.btnRefrshSync.ControlCode = null;
            this.btnRefrshSync.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefrshSync.Location = new System.Drawing.Point(786, 150);
            this.btnRefrshSync.Name = "btnRefrshSync";
            this.btnRefrshSync.Size = new System.Drawing.Size(76, 23);
            this.btnRefrshSync.TabIndex = 183;
            this.btnRefrshSync.Text = "REFRESH";
            this.btnRefrshSync.UseVisualStyleBackColor = false;
            this.btnRefrshSync.Visible = false;
            this.btnRefrshSync.Click +=new System.EventHandler(this.btnRefrshSync_Click);
            // 
            // txttotQty
            // 
            this.txttotQty.AllowEmptyString = true;
            this.txttotQty.AutoFocusToPreviousControl = true;
            this.txttotQty.AutoFoucsToNextControl = true;
            this.txttotQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttotQty.ControlCode = null;
            this.txttotQty.ControlValue = null;
            this.txttotQty.EnableSpecialChar = true;
            this.txttotQty.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttotQty.HideSelection = false;
            this.txttotQty.IsValueChanged = false;
            this.txttotQty.Location = new System.Drawing.Point(552, 135);
            this.txttotQty.Name = "txttotQty";
            this.txttotQty.ReadOnly = true;
            this.txttotQty.Size = new System.Drawing.Size(106, 21);
            this.txttotQty.TabIndex = 306;
            this.txttotQty.Text = "0.00";
            this.txttotQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // label39
            // 
            this.label39.AutoSize = true;
            label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font("Arial Unicode MS", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(424, 138);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(123, 15);
            this.label39.TabIndex = 305;
            this.label39.Text = "Total Qty";
            // 
            // frmStockTransferToBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 605);
            this.CloseOnEscape = false;
            this.Controls.Add(this.btnRefrshSync);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.cbfrmtype);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.chkEwayBill);
            this.Controls.Add(this.chkEInvoice);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlMore);
            this.FormCode = "E03";
            this.KeyPreview = true;
            this.Name = "frmStockTransferToBranch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Transfer To Branch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBranchTransfer_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
