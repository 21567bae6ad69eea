namespace JalroNia.Inventory.Transactions
{
    partial class frmLoadSalesForReturnGlobal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadSalesForReturnGlobal));
            this.dgvSalesInv = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyToReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalVatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValuationPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPer1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnProcess = new ZenbeVia.Windows.Forms.Button();
            this.ckbSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSalesInv
            // 
            this.dgvSalesInv.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSalesInv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.Free,
            this.ProductCode,
            this.ProductName,
            this.AutoBarcode,
            this.Quantity,
            this.UnitName,
            this.UnitPrice,
            this.GrossValue,
            this.NetValue,
            this.MRP,
            this.QtyToReturn,
            this.ProductID,
            this.InvTransactionDetailID,
            this.InvTransactionMasterID,
            this.ProductBatchID,
            this.ProductDescription,
            this.UnitID,
            this.NetAmount,
            this.BatchNo,
            this.VatPercentage,
            this.TotalVatAmount,
            this.ReturnedQty,
            this.ValuationPrice,
            this.DiscPer1,
            this.Discount,
            this.RatePlusTax,
            this.ArabicName,
            this.CGSTPerc,
            this.CGST,
            this.SGSTPerc,
            this.SGST,
            this.IGSTPerc,
            this.IGST,
            this.CessPerc,
            this.CessAmt,
            this.AddnlCessPerc,
            this.AddnlCessAmt});
            this.dgvSalesInv.ControlCode = null;
            this.dgvSalesInv.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSalesInv.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesInv.GridViewCode = "GdRecrtn";
            this.dgvSalesInv.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesInv.Location = new System.Drawing.Point(4, 40);
            this.dgvSalesInv.MoveToNextOnEnterKey = true;
            this.dgvSalesInv.Name = "dgvSalesInv";
            this.dgvSalesInv.RequiredColumnIndex = 0;
            this.dgvSalesInv.ShowAutoSummary = false;
            this.dgvSalesInv.ShowInserRowButton = false;
            this.dgvSalesInv.ShowSummaryRow = false;
            this.dgvSalesInv.Size = new System.Drawing.Size(935, 351);
            this.dgvSalesInv.TabIndex = 0;
            this.dgvSalesInv.UserNavigation = false;
            this.dgvSalesInv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesInv_CellContentClick);
            // 
            // Select
            // 
            this.Select.FalseValue = "False";
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.TrueValue = "True";
            this.Select.Width = 50;
            // 
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.DataPropertyName = "ProductCode";
            this.ProductCode.HeaderText = "Item Code";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 80;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "Item Name";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 250;
            // 
            // AutoBarcode
            // 
            this.AutoBarcode.DataPropertyName = "AutoBarcode";
            this.AutoBarcode.HeaderText = "Code";
            this.AutoBarcode.Name = "AutoBarcode";
            this.AutoBarcode.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 70;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "Unit";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 70;
            // 
            // UnitPrice
            // 
            this.UnitPrice.DataPropertyName = "UnitPrice";
            this.UnitPrice.HeaderText = "Rate";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Width = 70;
            // 
            // GrossValue
            // 
            this.GrossValue.DataPropertyName = "GrossValue";
            this.GrossValue.HeaderText = "Gross Amt";
            this.GrossValue.Name = "GrossValue";
            this.GrossValue.ReadOnly = true;
            this.GrossValue.Visible = false;
            this.GrossValue.Width = 80;
            // 
            // NetValue
            // 
            this.NetValue.DataPropertyName = "NetValue";
            this.NetValue.HeaderText = "Net Amt";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Width = 80;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            // 
            // QtyToReturn
            // 
            this.QtyToReturn.HeaderText = "QTY To Return";
            this.QtyToReturn.Name = "QtyToReturn";
            // 
            // ProductID
            // 
            this.ProductID.DataPropertyName = "ProductID";
            this.ProductID.HeaderText = "AMT1";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // InvTransactionDetailID
            // 
            this.InvTransactionDetailID.DataPropertyName = "InvTransactionDetailID";
            this.InvTransactionDetailID.HeaderText = "TransactionDetailID";
            this.InvTransactionDetailID.Name = "InvTransactionDetailID";
            this.InvTransactionDetailID.ReadOnly = true;
            this.InvTransactionDetailID.Visible = false;
            // 
            // InvTransactionMasterID
            // 
            this.InvTransactionMasterID.DataPropertyName = "InvTransactionMasterID";
            this.InvTransactionMasterID.HeaderText = "TransactionMasterID";
            this.InvTransactionMasterID.Name = "InvTransactionMasterID";
            this.InvTransactionMasterID.ReadOnly = true;
            this.InvTransactionMasterID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // ProductDescription
            // 
            this.ProductDescription.DataPropertyName = "ProductDescription";
            this.ProductDescription.HeaderText = "Desc";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.DataPropertyName = "UnitID";
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // NetAmount
            // 
            this.NetAmount.HeaderText = "NetAmount";
            this.NetAmount.Name = "NetAmount";
            this.NetAmount.ReadOnly = true;
            this.NetAmount.Visible = false;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // VatPercentage
            // 
            this.VatPercentage.HeaderText = "VatPercentage";
            this.VatPercentage.Name = "VatPercentage";
            this.VatPercentage.Visible = false;
            // 
            // TotalVatAmount
            // 
            this.TotalVatAmount.HeaderText = "TotalVatAmount";
            this.TotalVatAmount.Name = "TotalVatAmount";
            this.TotalVatAmount.Visible = false;
            // 
            // ReturnedQty
            // 
            this.ReturnedQty.HeaderText = "ReturnedQty";
            this.ReturnedQty.Name = "ReturnedQty";
            // 
            // ValuationPrice
            // 
            this.ValuationPrice.HeaderText = "ValuationPrice";
            this.ValuationPrice.Name = "ValuationPrice";
            this.ValuationPrice.Visible = false;
            // 
            // DiscPer1
            // 
            this.DiscPer1.HeaderText = "DiscPer1";
            this.DiscPer1.Name = "DiscPer1";
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "RatePlusTax";
            this.RatePlusTax.Name = "RatePlusTax";
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "Arabic Name";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.ReadOnly = true;
            // 
            // CGSTPerc
            // 
            this.CGSTPerc.HeaderText = "CGSTPerc";
            this.CGSTPerc.Name = "CGSTPerc";
            // 
            // CGST
            // 
            this.CGST.HeaderText = "CGST";
            this.CGST.Name = "CGST";
            // 
            // SGSTPerc
            // 
            this.SGSTPerc.HeaderText = "SGSTPerc";
            this.SGSTPerc.Name = "SGSTPerc";
            // 
            // SGST
            // 
            this.SGST.HeaderText = "SGST";
            this.SGST.Name = "SGST";
            // 
            // IGSTPerc
            // 
            this.IGSTPerc.HeaderText = "IGSTPerc";
            this.IGSTPerc.Name = "IGSTPerc";
            // 
            // IGST
            // 
            this.IGST.HeaderText = "IGST";
            this.IGST.Name = "IGST";
            // 
            // CessPerc
            // 
            this.CessPerc.HeaderText = "Cess%";
            this.CessPerc.Name = "CessPerc";
            // 
            // CessAmt
            // 
            this.CessAmt.HeaderText = "Cess";
            this.CessAmt.Name = "CessAmt";
            // 
            // AddnlCessPerc
            // 
            this.AddnlCessPerc.HeaderText = "AddnlCess";
            this.AddnlCessPerc.Name = "AddnlCessPerc";
            // 
            // AddnlCessAmt
            // 
            this.AddnlCessAmt.HeaderText = "AddnlAmt";
            this.AddnlCessAmt.Name = "AddnlCessAmt";
            // 
            // btnProcess
            // 
            this.btnProcess.ButtonValue = null;
            this.btnProcess.ControlCode = null;
            this.btnProcess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcess.Location = new System.Drawing.Point(792, 8);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(147, 23);
            this.btnProcess.TabIndex = 1;
            this.btnProcess.Text = "Get Product Details";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // ckbSelectAll
            // 
            this.ckbSelectAll.AutoFoucsToNextControl = true;
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.ControlCode = null;
            this.ckbSelectAll.ControlValue = null;
            this.ckbSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSelectAll.IsValueChanged = false;
            this.ckbSelectAll.Location = new System.Drawing.Point(4, 10);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(76, 19);
            this.ckbSelectAll.TabIndex = 106;
            this.ckbSelectAll.Text = "Select All";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            // 
            // txtFindBarcode
            // 
            this.txtFindBarcode.AllowEmptyString = true;
            this.txtFindBarcode.AutoFocusToPreviousControl = false;
            this.txtFindBarcode.AutoFoucsToNextControl = false;
            this.txtFindBarcode.ControlCode = null;
            this.txtFindBarcode.ControlValue = null;
            this.txtFindBarcode.EnableSpecialChar = true;
            this.txtFindBarcode.HideSelection = false;
            this.txtFindBarcode.IsValueChanged = false;
            this.txtFindBarcode.Location = new System.Drawing.Point(228, 9);
            this.txtFindBarcode.Name = "txtFindBarcode";
            this.txtFindBarcode.Size = new System.Drawing.Size(130, 20);
            this.txtFindBarcode.TabIndex = 1182;
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFindBarcode_KeyDown);
            // 
            // lblFindBarcode
            // 
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFindBarcode.Location = new System.Drawing.Point(165, 12);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Size = new System.Drawing.Size(58, 15);
            this.lblFindBarcode.TabIndex = 1181;
            this.lblFindBarcode.Text = "Barcode :";
            // 
            // frmLoadSalesForReturnGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 396);
            this.Controls.Add(this.txtFindBarcode);
            this.Controls.Add(this.lblFindBarcode);
            this.Controls.Add(this.ckbSelectAll);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.dgvSalesInv);
            this.KeyPreview = true;
            this.Name = "frmLoadSalesForReturnGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Load Invoice";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvSalesInv;
        private ZenbeVia.Windows.Forms.Button btnProcess;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAll;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AutoBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrossValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyToReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalVatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValuationPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
    }
}
