namespace JalroNia.Inventory.Transactions
{
    partial class frmRecieptSalesAmount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecieptSalesAmount));
            this.btnResetCashForCard = new ZenbeVia.Windows.Forms.Button();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotalAmount = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.lblBalanceToPay = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.rdSalesReturn = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdSales = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnSendPOS = new ZenbeVia.Windows.Forms.Button();
            this.btnCash = new ZenbeVia.Windows.Forms.Button();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtBankAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtCashAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.txtVoucherNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.btnResetCardAmt = new ZenbeVia.Windows.Forms.Button();
            this.btnCR = new System.Windows.Forms.Button();
            this.btnBR = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnResetCashForCard
            // 
            this.btnResetCashForCard.ButtonValue = null;
            this.btnResetCashForCard.ControlCode = null;
            this.btnResetCashForCard.Image = global::JalroNia.Properties.Resources.All;
            this.btnResetCashForCard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetCashForCard.Location = new System.Drawing.Point(145, 306);
            this.btnResetCashForCard.Name = "btnResetCashForCard";
            this.btnResetCashForCard.Size = new System.Drawing.Size(27, 33);
            this.btnResetCashForCard.TabIndex = 26;
            this.btnResetCashForCard.UseVisualStyleBackColor = true;
            this.btnResetCashForCard.Click += new System.EventHandler(this.btnResetCashForCard_Click);
            // 
            // lblDate
            // 
            this.lblDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDate.ControlCode = null;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDate.Location = new System.Drawing.Point(341, 98);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(239, 33);
            this.lblDate.TabIndex = 25;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(288, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 19);
            this.label11.TabIndex = 24;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotalAmount.ControlCode = null;
            this.lblTotalAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTotalAmount.Location = new System.Drawing.Point(145, 98);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(129, 33);
            this.lblTotalAmount.TabIndex = 23;
            this.lblTotalAmount.Text = "0.00";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(16, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 19);
            this.label8.TabIndex = 22;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 76);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(59, 17);
            this.lblMessage.TabIndex = 21;
            // 
            // lblBalanceToPay
            // 
            this.lblBalanceToPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalanceToPay.ControlCode = null;
            this.lblBalanceToPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblBalanceToPay.Location = new System.Drawing.Point(145, 347);
            this.lblBalanceToPay.Name = "lblBalanceToPay";
            this.lblBalanceToPay.Size = new System.Drawing.Size(211, 33);
            this.lblBalanceToPay.TabIndex = 20;
            this.lblBalanceToPay.Text = "0.00";
            this.lblBalanceToPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(16, 350);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 19);
            this.label6.TabIndex = 19;
            // 
            // rdSalesReturn
            // 
            this.rdSalesReturn.AutoFoucsToNextControl = true;
            this.rdSalesReturn.AutoSize = true;
            this.rdSalesReturn.ControlCode = null;
            this.rdSalesReturn.ControlValue = null;
            this.rdSalesReturn.Location = new System.Drawing.Point(214, 12);
            this.rdSalesReturn.Name = "rdSalesReturn";
            this.rdSalesReturn.Size = new System.Drawing.Size(115, 23);
            this.rdSalesReturn.TabIndex = 17;
            this.rdSalesReturn.UseVisualStyleBackColor = true;
            this.rdSalesReturn.CheckedChanged += new System.EventHandler(this.rdSalesReturn_CheckedChanged);
            // 
            // rdSales
            // 
            this.rdSales.AutoFoucsToNextControl = true;
            this.rdSales.AutoSize = true;
            this.rdSales.Checked = true;
            this.rdSales.ControlCode = null;
            this.rdSales.ControlValue = null;
            this.rdSales.Location = new System.Drawing.Point(47, 12);
            this.rdSales.Name = "rdSales";
            this.rdSales.Size = new System.Drawing.Size(63, 23);
            this.rdSales.TabIndex = 16;
            this.rdSales.TabStop = true;
            this.rdSales.UseVisualStyleBackColor = true;
            this.rdSales.CheckedChanged += new System.EventHandler(this.rdSales_CheckedChanged);
            // 
            // btnSendPOS
            // 
            this.btnSendPOS.ButtonValue = null;
            this.btnSendPOS.ControlCode = null;
            this.btnSendPOS.Image = global::JalroNia.Properties.Resources.UpArrow;
            this.btnSendPOS.Location = new System.Drawing.Point(362, 306);
            this.btnSendPOS.Name = "btnSendPOS";
            this.btnSendPOS.Size = new System.Drawing.Size(38, 33);
            this.btnSendPOS.TabIndex = 15;
            this.btnSendPOS.UseVisualStyleBackColor = true;
            this.btnSendPOS.Click += new System.EventHandler(this.btnSendPOS_Click);
            // 
            // btnCash
            // 
            this.btnCash.ButtonValue = null;
            this.btnCash.ControlCode = null;
            this.btnCash.Image = ((System.Drawing.Image)(resources.GetObject("btnCash.Image")));
            this.btnCash.Location = new System.Drawing.Point(362, 263);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(38, 33);
            this.btnCash.TabIndex = 14;
            this.btnCash.UseVisualStyleBackColor = true;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(16, 313);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 19);
            this.label5.TabIndex = 13;
            // 
            // txtBankAmount
            // 
            this.txtBankAmount.AllowEmptyString = true;
            this.txtBankAmount.AutoFocusToPreviousControl = true;
            this.txtBankAmount.AutoFoucsToNextControl = true;
            this.txtBankAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankAmount.ControlCode = null;
            this.txtBankAmount.ControlValue = null;
            this.txtBankAmount.HideSelection = false;
            this.txtBankAmount.IsValueChanged = false;
            this.txtBankAmount.Location = new System.Drawing.Point(178, 306);
            this.txtBankAmount.Name = "txtBankAmount";
            this.txtBankAmount.Size = new System.Drawing.Size(178, 33);
            this.txtBankAmount.TabIndex = 12;
            this.txtBankAmount.Text = "0.00";
            this.txtBankAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBankAmount.TextChanged += new System.EventHandler(this.txtBankAmount_TextChanged);
            this.txtBankAmount.Enter += new System.EventHandler(this.txtBankAmount_Enter);
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(145, 39);
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(58, 33);
            this.txtVrPrefix.TabIndex = 11;
            // 
            // lblAddress
            // 
            this.lblAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Location = new System.Drawing.Point(145, 202);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(435, 55);
            this.lblAddress.TabIndex = 10;
            // 
            // lblName
            // 
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(145, 139);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(435, 55);
            this.lblName.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(16, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 19);
            this.label4.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(16, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 19);
            this.label3.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(16, 263);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 19);
            this.label2.TabIndex = 6;
            // 
            // txtCashAmount
            // 
            this.txtCashAmount.AllowEmptyString = true;
            this.txtCashAmount.AutoFocusToPreviousControl = true;
            this.txtCashAmount.AutoFoucsToNextControl = true;
            this.txtCashAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashAmount.ControlCode = null;
            this.txtCashAmount.ControlValue = null;
            this.txtCashAmount.HideSelection = false;
            this.txtCashAmount.IsValueChanged = false;
            this.txtCashAmount.Location = new System.Drawing.Point(178, 265);
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.Size = new System.Drawing.Size(178, 33);
            this.txtCashAmount.TabIndex = 5;
            this.txtCashAmount.Text = "0.00";
            this.txtCashAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashAmount.TextChanged += new System.EventHandler(this.txtCashAmount_TextChanged);
            this.txtCashAmount.Enter += new System.EventHandler(this.txtCashAmount_Enter);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = global::JalroNia.Properties.Resources.Find_16x16;
            this.btnShow.Location = new System.Drawing.Point(341, 39);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(59, 33);
            this.btnShow.TabIndex = 4;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 19);
            this.label1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(32, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 52);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(393, 396);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 52);
            this.btnSave.TabIndex = 1;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowEmptyString = true;
            this.txtVoucherNumber.AutoFocusToPreviousControl = true;
            this.txtVoucherNumber.AutoFoucsToNextControl = true;
            this.txtVoucherNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVoucherNumber.ControlCode = null;
            this.txtVoucherNumber.ControlValue = null;
            this.txtVoucherNumber.HideSelection = false;
            this.txtVoucherNumber.IsValueChanged = false;
            this.txtVoucherNumber.Location = new System.Drawing.Point(209, 39);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.Size = new System.Drawing.Size(129, 33);
            this.txtVoucherNumber.TabIndex = 0;
            this.txtVoucherNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVoucherNumber_KeyDown);
            // 
            // btnResetCardAmt
            // 
            this.btnResetCardAmt.ButtonValue = null;
            this.btnResetCardAmt.ControlCode = null;
            this.btnResetCardAmt.Image = global::JalroNia.Properties.Resources.All;
            this.btnResetCardAmt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetCardAmt.Location = new System.Drawing.Point(145, 265);
            this.btnResetCardAmt.Name = "btnResetCardAmt";
            this.btnResetCardAmt.Size = new System.Drawing.Size(27, 33);
            this.btnResetCardAmt.TabIndex = 27;
            this.btnResetCardAmt.UseVisualStyleBackColor = true;
            this.btnResetCardAmt.Click += new System.EventHandler(this.btnResetCardAmt_Click);
            // 
            // btnCR
            // 
            this.btnCR.Location = new System.Drawing.Point(473, 6);
            this.btnCR.Name = "btnCR";
            this.btnCR.Size = new System.Drawing.Size(107, 32);
            this.btnCR.TabIndex = 28;
            this.btnCR.Text = "Cash Receipt";
            this.btnCR.UseVisualStyleBackColor = true;
            this.btnCR.Click += new System.EventHandler(this.btnCR_Click);
            // 
            // btnBR
            // 
            this.btnBR.Location = new System.Drawing.Point(473, 44);
            this.btnBR.Name = "btnBR";
            this.btnBR.Size = new System.Drawing.Size(107, 32);
            this.btnBR.TabIndex = 28;
            this.btnBR.UseVisualStyleBackColor = true;
            this.btnBR.Click += new System.EventHandler(this.btnBR_Click);
            // 
            // frmRecieptSalesAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 454);
            this.Controls.Add(this.btnBR);
            this.Controls.Add(this.btnCR);
            this.Controls.Add(this.btnResetCardAmt);
            this.Controls.Add(this.btnResetCashForCard);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblBalanceToPay);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rdSalesReturn);
            this.Controls.Add(this.rdSales);
            this.Controls.Add(this.btnSendPOS);
            this.Controls.Add(this.btnCash);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBankAmount);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCashAmount);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtVoucherNumber);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecieptSalesAmount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.TextBox txtVoucherNumber;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashAmount;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBankAmount;
        private ZenbeVia.Windows.Forms.Button btnCash;
        private ZenbeVia.Windows.Forms.Button btnSendPOS;
        private ZenbeVia.Windows.Forms.RadioButton rdSales;
        private ZenbeVia.Windows.Forms.RadioButton rdSalesReturn;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblTotalAmount;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Button btnResetCashForCard;
        private ZenbeVia.Windows.Forms.Button btnResetCardAmt;
        private System.Windows.Forms.Button btnCR;
        private System.Windows.Forms.Button btnBR;
    }
}
