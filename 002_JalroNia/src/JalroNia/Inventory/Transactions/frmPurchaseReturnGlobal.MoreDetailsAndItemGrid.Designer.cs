using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Code


            /// <summary>
            /// Reordering the grid columns shifts the indexes RequiredColumnIndex and
            /// FirstVisibleWritableColumnIndex point at.
            /// </summary>
            private void InitializeComponentPart2()
            {
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
                this.txtSalesmanInc.EnableSpecialChar = true;
                this.txtSalesmanInc.HideSelection = false;
                this.txtSalesmanInc.IsValueChanged = false;
                this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
                this.txtSalesmanInc.Name = "txtSalesmanInc";
                this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
                this.txtSalesmanInc.TabIndex = 217;
                this.txtSalesmanInc.Text = "Submit";
                this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
                // 
                // label37
                // 
                this.label37.AutoSize = true;
                this.label37.ControlCode = null;
                this.label37.Location = new System.Drawing.Point(276, 238);
                this.label37.Name = "label37";
                this.label37.Size = new System.Drawing.Size(106, 13);
                this.label37.TabIndex = 40;
                this.label37.Text = "TransportVehicleType";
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
                this.label36.ControlCode = null;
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
                this.dtpDueDate.CustomFormat = "dd-MMM-yyyy";
                this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
                this.dtpDueDate.Name = "dtpDueDate";
                this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
                this.dtpDueDate.TabIndex = 215;
                // 
                // label35
                // 
                this.label35.AutoSize = true;
                this.label35.ControlCode = null;
                this.label35.Location = new System.Drawing.Point(276, 191);
                this.label35.Name = "label35";
                this.label35.Size = new System.Drawing.Size(59, 13);
                this.label35.TabIndex = 36;
                this.label35.Text = "Ewaybill Dt";
                // 
                // lblDueDate
                // 
                this.lblDueDate.AutoSize = true;
                this.lblDueDate.ControlCode = null;
                this.lblDueDate.Location = new System.Drawing.Point(276, 168);
                this.lblDueDate.Name = "lblDueDate";
                this.lblDueDate.Size = new System.Drawing.Size(60, 13);
                this.lblDueDate.TabIndex = 34;
                this.lblDueDate.Text = "Ewaybill No";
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
                this.label34.ControlCode = null;
                this.label34.Location = new System.Drawing.Point(276, 144);
                this.label34.Name = "label34";
                this.label34.Size = new System.Drawing.Size(76, 13);
                this.label34.TabIndex = 32;
                this.label34.Text = "Ewaybill Detail";
                // 
                // label33
                // 
                this.label33.AutoSize = true;
                this.label33.ControlCode = null;
                this.label33.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label33.Location = new System.Drawing.Point(276, 123);
                this.label33.Name = "label33";
                this.label33.Size = new System.Drawing.Size(39, 15);
                this.label33.TabIndex = 31;
                this.label33.Text = "ENV.";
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
                this.label32.ControlCode = null;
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
                this.dtpPurchase.CustomFormat = "dd-MMM-yyyy";
                this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
                this.dtpPurchase.Name = "dtpPurchase";
                this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
                this.dtpPurchase.TabIndex = 209;
                // 
                // label31
                // 
                this.label31.AutoSize = true;
                this.label31.ControlCode = null;
                this.label31.Location = new System.Drawing.Point(10, 312);
                this.label31.Name = "label31";
                this.label31.Size = new System.Drawing.Size(67, 13);
                this.label31.TabIndex = 27;
                this.label31.Text = "Purchase Dt";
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
                this.txtPINo.Text = "Dummy";
                this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // label30
                // 
                this.label30.AutoSize = true;
                this.label30.ControlCode = null;
                this.label30.Location = new System.Drawing.Point(10, 293);
                this.label30.Name = "label30";
                this.label30.Size = new System.Drawing.Size(58, 13);
                this.label30.TabIndex = 25;
                this.label30.Text = "Purchase:";
                // 
                // label29
                // 
                this.label29.AutoSize = true;
                this.label29.ControlCode = null;
                this.label29.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label29.Location = new System.Drawing.Point(8, 267);
                this.label29.Name = "label29";
                this.label29.Size = new System.Drawing.Size(86, 15);
                this.label29.TabIndex = 24;
                this.label29.Text = "Bill On Sales";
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
                this.label27.ControlCode = null;
                this.label27.Location = new System.Drawing.Point(276, 98);
                this.label27.Name = "label27";
                this.label27.Size = new System.Drawing.Size(72, 13);
                this.label27.TabIndex = 20;
                this.label27.Text = "Deliveryman";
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
                this.label24.ControlCode = null;
                this.label24.Location = new System.Drawing.Point(276, 53);
                this.label24.Name = "label24";
                this.label24.Size = new System.Drawing.Size(91, 13);
                this.label24.TabIndex = 18;
                this.label24.Text = "Delivery Note No";
                // 
                // dtpDelivery
                // 
                this.dtpDelivery.AutoFoucsToNextControl = true;
                this.dtpDelivery.ControlCode = null;
                this.dtpDelivery.CustomFormat = "dd-MMM-yyyy";
                this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
                this.dtpDelivery.Name = "dtpDelivery";
                this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
                this.dtpDelivery.TabIndex = 211;
                // 
                // label25
                // 
                this.label25.AutoSize = true;
                this.label25.ControlCode = null;
                this.label25.Location = new System.Drawing.Point(276, 76);
                this.label25.Name = "label25";
                this.label25.Size = new System.Drawing.Size(80, 13);
                this.label25.TabIndex = 16;
                this.label25.Text = "Delivery Note Dt";
                // 
                // label26
                // 
                this.label26.AutoSize = true;
                this.label26.ControlCode = null;
                this.label26.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label26.Location = new System.Drawing.Point(276, 24);
                this.label26.Name = "label26";
                this.label26.Size = new System.Drawing.Size(76, 15);
                this.label26.TabIndex = 15;
                this.label26.Text = "Extra Value";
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
                this.label22.ControlCode = null;
                this.label22.Location = new System.Drawing.Point(10, 217);
                this.label22.Name = "label22";
                this.label22.Size = new System.Drawing.Size(79, 13);
                this.label22.TabIndex = 13;
                this.label22.Text = "Quotation No.";
                // 
                // dtpQuotation
                // 
                this.dtpQuotation.AutoFoucsToNextControl = true;
                this.dtpQuotation.ControlCode = null;
                this.dtpQuotation.CustomFormat = "dd-MMM-yyyy";
                this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
                this.dtpQuotation.Name = "dtpQuotation";
                this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
                this.dtpQuotation.TabIndex = 207;
                // 
                // label23
                // 
                this.label23.AutoSize = true;
                this.label23.ControlCode = null;
                this.label23.Location = new System.Drawing.Point(10, 239);
                this.label23.Name = "label23";
                this.label23.Size = new System.Drawing.Size(88, 13);
                this.label23.TabIndex = 11;
                this.label23.Text = "Quotation Date";
                // 
                // label21
                // 
                this.label21.AutoSize = true;
                this.label21.ControlCode = null;
                this.label21.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label21.Location = new System.Drawing.Point(10, 189);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(86, 15);
                this.label21.TabIndex = 10;
                this.label21.Text = "Bill On Sales";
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
                this.label16.ControlCode = null;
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
                this.dtpOrder.CustomFormat = "dd-MMM-yyyy";
                this.dtpOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpOrder.Location = new System.Drawing.Point(115, 160);
                this.dtpOrder.Name = "dtpOrder";
                this.dtpOrder.Size = new System.Drawing.Size(120, 20);
                this.dtpOrder.TabIndex = 205;
                // 
                // label17
                // 
                this.label17.AutoSize = true;
                this.label17.ControlCode = null;
                this.label17.Location = new System.Drawing.Point(10, 163);
                this.label17.Name = "label17";
                this.label17.Size = new System.Drawing.Size(68, 13);
                this.label17.TabIndex = 6;
                this.label17.Text = "Order Date.";
                // 
                // label15
                // 
                this.label15.AutoSize = true;
                this.label15.ControlCode = null;
                this.label15.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label15.Location = new System.Drawing.Point(10, 120);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(64, 15);
                this.label15.TabIndex = 5;
                this.label15.Text = "Internal";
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
                this.label14.ControlCode = null;
                this.label14.Location = new System.Drawing.Point(10, 56);
                this.label14.Name = "label14";
                this.label14.Size = new System.Drawing.Size(102, 13);
                this.label14.TabIndex = 3;
                this.label14.Text = "Challan  Despatch No.";
                // 
                // dtpDespatch
                // 
                this.dtpDespatch.AutoFoucsToNextControl = true;
                this.dtpDespatch.ControlCode = null;
                this.dtpDespatch.CustomFormat = "dd-MMM-yyyy";
                this.dtpDespatch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpDespatch.Location = new System.Drawing.Point(115, 77);
                this.dtpDespatch.Name = "dtpDespatch";
                this.dtpDespatch.Size = new System.Drawing.Size(120, 20);
                this.dtpDespatch.TabIndex = 201;
                // 
                // label13
                // 
                this.label13.AutoSize = true;
                this.label13.ControlCode = null;
                this.label13.Location = new System.Drawing.Point(10, 79);
                this.label13.Name = "label13";
                this.label13.Size = new System.Drawing.Size(88, 13);
                this.label13.TabIndex = 1;
                this.label13.Text = "Challan  Despatch";
                // 
                // label12
                // 
                this.label12.AutoSize = true;
                this.label12.ControlCode = null;
                this.label12.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label12.Location = new System.Drawing.Point(10, 24);
                this.label12.Name = "label12";
                this.label12.Size = new System.Drawing.Size(85, 15);
                this.label12.TabIndex = 0;
                this.label12.Text = "Customer";
                // 
                // shapeContainer1
                // 
                this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
                this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
                this.shapeContainer1.Name = "shapeContainer1";
                this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape1});
                this.shapeContainer1.Size = new System.Drawing.Size(586, 332);
                this.shapeContainer1.TabIndex = 219;
                this.shapeContainer1.TabStop = false;
                // 
                // rectangleShape1
                // 
                this.rectangleShape1.Location = new System.Drawing.Point(7, 6);
                this.rectangleShape1.Name = "rectangleShape1";
                this.rectangleShape1.Size = new System.Drawing.Size(574, 329);
                // 
                // dgvInventory
                // 
                this.dgvInventory.AllowUserToOrderColumns = true;
                dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
                this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
                this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
                dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
                this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.Stock,
            this.Margin,
            this.MRP,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.Profit,
            this.RemoveCol,
            this.BatchCreated,
            this.BarcodePrinted,
            this.CSTPerc,
            this.CST,
            this.VatAmount,
            this.VatPerc,
            this.ProductDescription,
            this.NosQty,
            this.BatchNo,
            this.SupplierReferenceProductCode,
            this.WarehouseID,
            this.ArabicName,
            this.ItemType,
            this.HSNCode,
            this.CGSTPerc,
            this.CGST,
            this.SGSTPerc,
            this.SGST,
            this.IGSTPerc,
            this.IGST,
            this.CessPerc,
            this.Cess,
            this.AddnlCessPerc,
            this.AddnlCessAmt});
                this.dgvInventory.ControlCode = null;
                this.dgvInventory.CustomeErrorText = "";
                dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle5;
                this.dgvInventory.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
                this.dgvInventory.GridViewCode = null;
                this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
                this.dgvInventory.Location = new System.Drawing.Point(0, 184);
                this.dgvInventory.MoveToNextOnEnterKey = true;
                this.dgvInventory.Name = "dgvInventory";
                this.dgvInventory.RequiredColumnIndex = 0;
                dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
                this.dgvInventory.RowHeadersWidth = 50;
                this.dgvInventory.ShowAutoSummary = false;
                this.dgvInventory.ShowInserRowButton = false;
                this.dgvInventory.ShowSummaryRow = true;
                this.dgvInventory.Size = new System.Drawing.Size(1123, 359);
                this.dgvInventory.TabIndex = 6;
                this.dgvInventory.UserNavigation = true;
                this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
                this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
                this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
                this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
                this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
                this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
                this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
                this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
                this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
                this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
                // 
                // PCode
                // 
                this.PCode.HeaderText = "PCode";
                this.PCode.Name = "PCode";
                this.PCode.Visible = false;
                // 
                // BarCode
                // 
                this.BarCode.FillWeight = 213.2834F;
                this.BarCode.HeaderText = "Barcode";
                this.BarCode.Name = "BarCode";
                // 
                // ProductBatchID
                // 
                this.ProductBatchID.HeaderText = "ProductBatchID";
                this.ProductBatchID.Name = "ProductBatchID";
                this.ProductBatchID.Visible = false;
                // 
                // Product
                // 
                this.Product.FillWeight = 481.3701F;
                this.Product.HeaderText = "Product";
                this.Product.Name = "Product";
                this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                // 
                // ProductID
                // 
                this.ProductID.HeaderText = "ProductID";
                this.ProductID.Name = "ProductID";
                this.ProductID.Visible = false;
                // 
                // Brand
                // 
                this.Brand.HeaderText = "Brand";
                this.Brand.Name = "Brand";
                this.Brand.Visible = false;
                // 
                // BrandID
                // 
                this.BrandID.HeaderText = "BrandID";
                this.BrandID.Name = "BrandID";
                this.BrandID.Visible = false;
                // 
                // Qty
                // 
                dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle7.NullValue = null;
                this.Qty.DefaultCellStyle = dataGridViewCellStyle7;
                this.Qty.FillWeight = 70.85938F;
                this.Qty.HeaderText = "Qty.";
                this.Qty.Name = "Qty";
                // 
                // Unit
                // 
                this.Unit.FillWeight = 68.48553F;
                this.Unit.HeaderText = "Unit";
                this.Unit.Name = "Unit";
                this.Unit.ReadOnly = true;
                // 
                // UnitID
                // 
                this.UnitID.HeaderText = "UnitID";
                this.UnitID.Name = "UnitID";
                this.UnitID.Visible = false;
                // 
                // UnitPrice
                // 
                dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle8;
                this.UnitPrice.FillWeight = 88.32659F;
                this.UnitPrice.HeaderText = "Unit Price";
                this.UnitPrice.Name = "UnitPrice";
                // 
                // Gross
                // 
                dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle9.NullValue = null;
                this.Gross.DefaultCellStyle = dataGridViewCellStyle9;
                this.Gross.FillWeight = 104.8179F;
                this.Gross.HeaderText = "Gross Amt";
                this.Gross.Name = "Gross";
                this.Gross.ReadOnly = true;
                // 
                // DiscPerc
                // 
                dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle10.NullValue = null;
                this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle10;
                this.DiscPerc.HeaderText = "Disc.%";
                this.DiscPerc.Name = "DiscPerc";
                this.DiscPerc.Visible = false;
                // 
                // Discount
                // 
                dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle11.NullValue = null;
                this.Discount.DefaultCellStyle = dataGridViewCellStyle11;
                this.Discount.HeaderText = "Disc. Amt.";
                this.Discount.Name = "Discount";
                this.Discount.Visible = false;
                // 
                // NetValue
                // 
                dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle12.NullValue = null;
                this.NetValue.DefaultCellStyle = dataGridViewCellStyle12;
                this.NetValue.HeaderText = "Net Value";
                this.NetValue.Name = "NetValue";
                this.NetValue.ReadOnly = true;
                this.NetValue.Visible = false;
                // 
                // Total
                // 
                dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
                dataGridViewCellStyle13.NullValue = null;
                this.Total.DefaultCellStyle = dataGridViewCellStyle13;
                this.Total.FillWeight = 78.14785F;
                this.Total.HeaderText = "Total";
                this.Total.Name = "Total";
                this.Total.ReadOnly = true;
                // 
                // Stock
                // 
                this.Stock.HeaderText = "Stock";
                this.Stock.Name = "Stock";
                this.Stock.Visible = false;
                // 
                // Margin
                // 
                this.Margin.HeaderText = "Margin";
                this.Margin.Name = "Margin";
                this.Margin.Visible = false;
                // 
                // MRP
                // 
                this.MRP.HeaderText = "MRP";
                this.MRP.Name = "MRP";
                this.MRP.Visible = false;
                // 
                // SalesPrice
                // 
                this.SalesPrice.HeaderText = "Sales Price";
                this.SalesPrice.Name = "SalesPrice";
                this.SalesPrice.Visible = false;
                // 
                // Size
                // 
                this.Size.HeaderText = "Size";
                this.Size.Name = "Size";
                this.Size.Visible = false;
                // 
                // StickerQty
                // 
                this.StickerQty.HeaderText = "StickerQty";
                this.StickerQty.Name = "StickerQty";
                this.StickerQty.Visible = false;
                // 
                // Cost
                // 
                this.Cost.HeaderText = "Cost";
                this.Cost.Name = "Cost";
                this.Cost.ReadOnly = true;
                this.Cost.Visible = false;
                // 
                // Profit
                // 
                this.Profit.HeaderText = "Profit";
                this.Profit.Name = "Profit";
                this.Profit.ReadOnly = true;
                this.Profit.Visible = false;
                // 
                // RemoveCol
                // 
                this.RemoveCol.FillWeight = 18.60933F;
                this.RemoveCol.HeaderText = "x";
                this.RemoveCol.Name = "RemoveCol";
                this.RemoveCol.ReadOnly = true;
                this.RemoveCol.Text = "..X";
                this.RemoveCol.ToolTipText = "Remove Row";
                this.RemoveCol.UseColumnTextForLinkValue = true;
                // 
                // BatchCreated
                // 
                this.BatchCreated.HeaderText = "BatchCreated";
                this.BatchCreated.Name = "BatchCreated";
                this.BatchCreated.Visible = false;
                // 
                // BarcodePrinted
                // 
                this.BarcodePrinted.HeaderText = "BarcodePrinted";
                this.BarcodePrinted.Name = "BarcodePrinted";
                this.BarcodePrinted.Visible = false;
                // 
                // CSTPerc
                // 
                this.CSTPerc.HeaderText = "CST%";
                this.CSTPerc.Name = "CSTPerc";
                this.CSTPerc.Visible = false;
                // 
                // CST
                // 
                this.CST.HeaderText = "CST";
                this.CST.Name = "CST";
                this.CST.Visible = false;
                // 
                // VatAmount
                // 
                dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle14.Format = "F2";
                this.VatAmount.DefaultCellStyle = dataGridViewCellStyle14;
                this.VatAmount.HeaderText = "VAT Amt.";
                this.VatAmount.Name = "VatAmount";
                this.VatAmount.ReadOnly = true;
                this.VatAmount.Visible = false;
                // 
                // VatPerc
                // 
                dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle15.NullValue = null;
                this.VatPerc.DefaultCellStyle = dataGridViewCellStyle15;
                this.VatPerc.HeaderText = "VAT%";
                this.VatPerc.Name = "VatPerc";
                this.VatPerc.Visible = false;
                // 
                // ProductDescription
                // 
                this.ProductDescription.HeaderText = "PDesc";
                this.ProductDescription.Name = "ProductDescription";
                this.ProductDescription.Visible = false;
                // 
                // NosQty
                // 
                this.NosQty.HeaderText = "NosQty";
                this.NosQty.Name = "NosQty";
                this.NosQty.Visible = false;
                // 
                // BatchNo
                // 
                this.BatchNo.HeaderText = "BatchNo";
                this.BatchNo.Name = "BatchNo";
                this.BatchNo.Visible = false;
                // 
                // SupplierReferenceProductCode
                // 
                this.SupplierReferenceProductCode.HeaderText = "MICode";
                this.SupplierReferenceProductCode.Name = "SupplierReferenceProductCode";
                this.SupplierReferenceProductCode.Visible = false;
                // 
                // WarehouseID
                // 
                this.WarehouseID.HeaderText = "WarehouseID";
                this.WarehouseID.Name = "WarehouseID";
                this.WarehouseID.ReadOnly = true;
                this.WarehouseID.Visible = false;
                // 
                // ArabicName
                // 
                this.ArabicName.HeaderText = "ArabicName";
                this.ArabicName.Name = "ArabicName";
                this.ArabicName.Visible = false;
                // 
                // ItemType
                // 
                this.ItemType.HeaderText = "ItemType";
                this.ItemType.Name = "ItemType";
                this.ItemType.Visible = false;
                // 
                // HSNCode
                // 
                this.HSNCode.FillWeight = 93.978F;
                this.HSNCode.HeaderText = "HSNCode";
                this.HSNCode.Name = "HSNCode";
                // 
                // CGSTPerc
                // 
                this.CGSTPerc.FillWeight = 87.85897F;
                this.CGSTPerc.HeaderText = "CGST%";
                this.CGSTPerc.Name = "CGSTPerc";
                // 
                // CGST
                // 
                this.CGST.FillWeight = 82.31235F;
                this.CGST.HeaderText = "CGST";
                this.CGST.Name = "CGST";
                // 
                // SGSTPerc
                // 
                this.SGSTPerc.FillWeight = 77.28458F;
                this.SGSTPerc.HeaderText = "SGST%";
                this.SGSTPerc.Name = "SGSTPerc";
                // 
                // SGST
                // 
                this.SGST.FillWeight = 72.72717F;
                this.SGST.HeaderText = "SGST";
                this.SGST.Name = "SGST";
                // 
                // IGSTPerc
                // 
                this.IGSTPerc.FillWeight = 68.59603F;
                this.IGSTPerc.HeaderText = "IGST%";
                this.IGSTPerc.Name = "IGSTPerc";
                // 
                // IGST
                // 
                this.IGST.FillWeight = 64.85138F;
                this.IGST.HeaderText = "IGST";
                this.IGST.Name = "IGST";
                // 
                // CessPerc
                // 
                this.CessPerc.FillWeight = 61.45703F;
                this.CessPerc.HeaderText = "Cess%";
                this.CessPerc.Name = "CessPerc";
                // 
                // Cess
                // 
                this.Cess.FillWeight = 58.38018F;
                this.Cess.HeaderText = "Cess";
                this.Cess.Name = "Cess";
                // 
                // AddnlCessPerc
                // 
                this.AddnlCessPerc.FillWeight = 55.59116F;
                this.AddnlCessPerc.HeaderText = "Addnl.Cess%";
                this.AddnlCessPerc.Name = "AddnlCessPerc";
                // 
                // AddnlCessAmt
                // 
                this.AddnlCessAmt.FillWeight = 53.06305F;
                this.AddnlCessAmt.HeaderText = "Addnl.Cess Amt";
                this.AddnlCessAmt.Name = "AddnlCessAmt";
                // 
                // pnlMasters
                // 
                this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.pnlMasters.ControlCode = null;
                this.pnlMasters.Controls.Add(this.progressBar1);
                this.pnlMasters.Controls.Add(this.lbleinvoice);
                this.pnlMasters.Controls.Add(this.chkTemporaryVATNumber);
                this.pnlMasters.Controls.Add(this.txtVatNumber);
                this.pnlMasters.Controls.Add(this.label38);
                this.pnlMasters.Controls.Add(this.chkSelectCreditAccount);
                this.pnlMasters.Controls.Add(this.txtMobileNo);
                this.pnlMasters.Controls.Add(this.lblMobile);
                this.pnlMasters.Controls.Add(this.lblCustomerType);
                this.pnlMasters.Controls.Add(this.cbProject);
                this.pnlMasters.Controls.Add(this.lblProject);
                this.pnlMasters.Controls.Add(this.chkInventoryUpdate);
                this.pnlMasters.Controls.Add(this.chkInSearch);
                this.pnlMasters.Controls.Add(this.btnPIRefNo);
                this.pnlMasters.Controls.Add(this.btnLoadGRRn);
                this.pnlMasters.Controls.Add(this.txtPIRefNo);
                this.pnlMasters.Controls.Add(this.label28);
                this.pnlMasters.Controls.Add(this.txtGRRno);
                this.pnlMasters.Controls.Add(this.label44);
                this.pnlMasters.Controls.Add(this.btnParty);
                this.pnlMasters.Controls.Add(this.txtAddress);
                this.pnlMasters.Controls.Add(this.label6);
                this.pnlMasters.Controls.Add(this.txtPartyName);
                this.pnlMasters.Controls.Add(this.label5);
                this.pnlMasters.Controls.Add(this.dtpRefDate);
                this.pnlMasters.Controls.Add(this.label4);
                this.pnlMasters.Controls.Add(this.cbCreditAccount);
                this.pnlMasters.Controls.Add(this.cbParty);
                this.pnlMasters.Controls.Add(this.lblParty);
                this.pnlMasters.Controls.Add(this.cbEmployee);
                this.pnlMasters.Controls.Add(this.label2);
                this.pnlMasters.Controls.Add(this.txtRefNo);
                this.pnlMasters.Controls.Add(this.lblSalesman);
                this.pnlMasters.Controls.Add(this.label8);
                this.pnlMasters.Controls.Add(this.dtpTransDate);
                this.pnlMasters.Controls.Add(this.label3);
                this.pnlMasters.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlMasters.Location = new System.Drawing.Point(0, 36);
                this.pnlMasters.Name = "pnlMasters";
                this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.pnlMasters.Size = new System.Drawing.Size(1123, 148);
                this.pnlMasters.TabIndex = 57;
                // 
                // progressBar1
                // 
                this.progressBar1.Location = new System.Drawing.Point(389, 120);
                this.progressBar1.Name = "progressBar1";
                this.progressBar1.Size = new System.Drawing.Size(128, 16);
                this.progressBar1.TabIndex = 296;
                this.progressBar1.Visible = false;
                // 
                // lbleinvoice
                // 
                this.lbleinvoice.AutoSize = true;
                this.lbleinvoice.BackColor = System.Drawing.Color.White;
                this.lbleinvoice.ControlCode = null;
                this.lbleinvoice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbleinvoice.ForeColor = System.Drawing.SystemColors.ControlText;
                this.lbleinvoice.Location = new System.Drawing.Point(240, 91);
                this.lbleinvoice.Name = "lbleinvoice";
                this.lbleinvoice.Size = new System.Drawing.Size(0, 14);
                this.lbleinvoice.TabIndex = 172;
                this.lbleinvoice.Visible = false;
                // 
                // chkTemporaryVATNumber
                // 
                this.chkTemporaryVATNumber.AutoFoucsToNextControl = true;
                this.chkTemporaryVATNumber.AutoSize = true;
                this.chkTemporaryVATNumber.ControlCode = null;
                this.chkTemporaryVATNumber.ControlValue = null;
                this.chkTemporaryVATNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.chkTemporaryVATNumber.IsValueChanged = false;
                this.chkTemporaryVATNumber.Location = new System.Drawing.Point(530, 110);
                this.chkTemporaryVATNumber.Name = "chkTemporaryVATNumber";
                this.chkTemporaryVATNumber.Size = new System.Drawing.Size(62, 19);
                this.chkTemporaryVATNumber.TabIndex = 169;
                this.chkTemporaryVATNumber.Text = "Temp";
                this.chkTemporaryVATNumber.UseVisualStyleBackColor = true;
                this.chkTemporaryVATNumber.CheckedChanged += new System.EventHandler(this.chkTemporaryVATNumber_CheckedChanged);
                // 
                // txtVatNumber
                // 
                this.txtVatNumber.AllowEmptyString = true;
                this.txtVatNumber.AutoFocusToPreviousControl = false;
                this.txtVatNumber.AutoFoucsToNextControl = true;
                this.txtVatNumber.ControlCode = null;
                this.txtVatNumber.ControlValue = null;
                this.txtVatNumber.Enabled = false;
                this.txtVatNumber.EnableSpecialChar = true;
                this.txtVatNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtVatNumber.HideSelection = false;
                this.txtVatNumber.IsValueChanged = false;
                this.txtVatNumber.Location = new System.Drawing.Point(604, 108);
                this.txtVatNumber.MaxLength = 20;
                this.txtVatNumber.Name = "txtVatNumber";
                this.txtVatNumber.Size = new System.Drawing.Size(297, 21);
                this.txtVatNumber.TabIndex = 168;
                // 
                // label38
                // 
                this.label38.AutoSize = true;
                this.label38.ControlCode = null;
                this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label38.Location = new System.Drawing.Point(83, 104);
                this.label38.Name = "label38";
                this.label38.Size = new System.Drawing.Size(85, 13);
                this.label38.TabIndex = 167;
            }


        #endregion

    }
}
