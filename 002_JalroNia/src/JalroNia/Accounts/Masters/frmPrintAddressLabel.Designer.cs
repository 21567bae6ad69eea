namespace JalroNia.Accounts.Masters
{
    partial class frmPrintAddressLabel
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.PrintButton printButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtVoucherNumber;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNoOfLabel;
        private ZenbeVia.Windows.Forms.TextBox txtNote1;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtNote2;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.DataGridView dgvDetails;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintAddressLabel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.printButton1 = new ZenbeVia.Windows.Forms.PrintButton();
            this.txtVoucherNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtNoOfLabel = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtNote1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtNote2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.dgvDetails = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(203, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 17);
            this.label1.TabIndex = 27;
            this.label1.Text = "Voucher Number";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(106, 281);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 26;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // printButton1
            // 
            this.printButton1.ButtonValue = null;
            this.printButton1.ControlCode = null;
            this.printButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.printButton1.Image = ((System.Drawing.Image)(resources.GetObject("printButton1.Image")));
            this.printButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printButton1.Location = new System.Drawing.Point(206, 281);
            this.printButton1.Name = "printButton1";
            this.printButton1.Size = new System.Drawing.Size(80, 28);
            this.printButton1.TabIndex = 2;
            this.printButton1.Tag = "Print";
            this.printButton1.Text = "Print";
            this.printButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.printButton1.UseVisualStyleBackColor = true;
            this.printButton1.Click += new System.EventHandler(this.printButton1_Click);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowEmptyString = true;
            this.txtVoucherNumber.AutoFocusToPreviousControl = true;
            this.txtVoucherNumber.AutoFoucsToNextControl = true;
            this.txtVoucherNumber.ControlCode = null;
            this.txtVoucherNumber.ControlValue = null;
            this.txtVoucherNumber.HideSelection = false;
            this.txtVoucherNumber.Location = new System.Drawing.Point(186, 42);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.Size = new System.Drawing.Size(129, 24);
            this.txtVoucherNumber.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 17);
            this.label2.TabIndex = 29;
            this.label2.Text = "Voucher Type";
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.AllowDrop = true;
            this.cbVoucherType.AllowEmptyString = true;
            this.cbVoucherType.AllowNonListItem = false;
            this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucherType.AutoFocusToPreviousControl = true;
            this.cbVoucherType.AutoFoucsToNextControl = true;
            this.cbVoucherType.ControlCode = null;
            this.cbVoucherType.ControlValue = null;
            this.cbVoucherType.FormattingEnabled = true;
            this.cbVoucherType.HasControlKeyPressed = false;
            this.cbVoucherType.Items.AddRange(new object[] {
            "Invoice",
            "Challan"});
            this.cbVoucherType.Location = new System.Drawing.Point(12, 42);
            this.cbVoucherType.Name = "cbVoucherType";
            this.cbVoucherType.Size = new System.Drawing.Size(151, 24);
            this.cbVoucherType.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(98, 241);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 17);
            this.label3.TabIndex = 31;
            this.label3.Text = "No of Labels";
            // 
            // txtNoOfLabel
            // 
            this.txtNoOfLabel.AllowEmptyString = true;
            this.txtNoOfLabel.AutoFocusToPreviousControl = true;
            this.txtNoOfLabel.AutoFoucsToNextControl = true;
            this.txtNoOfLabel.ControlCode = null;
            this.txtNoOfLabel.ControlValue = null;
            this.txtNoOfLabel.HideSelection = false;
            this.txtNoOfLabel.Location = new System.Drawing.Point(193, 241);
            this.txtNoOfLabel.Name = "txtNoOfLabel";
            this.txtNoOfLabel.Size = new System.Drawing.Size(93, 24);
            this.txtNoOfLabel.TabIndex = 33;
            this.txtNoOfLabel.Text = "1";
            this.txtNoOfLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNote1
            // 
            this.txtNote1.AllowEmptyString = true;
            this.txtNote1.AutoFocusToPreviousControl = true;
            this.txtNote1.AutoFoucsToNextControl = true;
            this.txtNote1.ControlCode = null;
            this.txtNote1.ControlValue = null;
            this.txtNote1.HideSelection = false;
            this.txtNote1.Location = new System.Drawing.Point(106, 180);
            this.txtNote1.Name = "txtNote1";
            this.txtNote1.Size = new System.Drawing.Size(253, 24);
            this.txtNote1.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(12, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 17);
            this.label4.TabIndex = 34;
            this.label4.Text = "Note 1";
            // 
            // txtNote2
            // 
            this.txtNote2.AllowEmptyString = true;
            this.txtNote2.AutoFocusToPreviousControl = true;
            this.txtNote2.AutoFoucsToNextControl = true;
            this.txtNote2.ControlCode = null;
            this.txtNote2.ControlValue = null;
            this.txtNote2.HideSelection = false;
            this.txtNote2.Location = new System.Drawing.Point(106, 210);
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Size = new System.Drawing.Size(253, 24);
            this.txtNote2.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(12, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 17);
            this.label5.TabIndex = 36;
            this.label5.Text = "Note 2";
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(321, 42);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 23);
            this.button1.TabIndex = 38;
            this.button1.Text = "Show";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dgvDetails
            // 
            this.dgvDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.ControlCode = null;
            this.dgvDetails.CustomeErrorText = "";
            this.dgvDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvDetails.GridViewCode = "dgvDetails";
            this.dgvDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDetails.Location = new System.Drawing.Point(2, 72);
            this.dgvDetails.MoveToNextOnEnterKey = true;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.RequiredColumnIndex = 0;
            this.dgvDetails.ShowAutoSummary = false;
            this.dgvDetails.ShowSummaryRow = false;
            this.dgvDetails.Size = new System.Drawing.Size(397, 86);
            this.dgvDetails.TabIndex = 39;
            this.dgvDetails.UserNavigation = false;
            // 
            // frmPrintAddressLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(402, 338);
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtNote2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNote1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNoOfLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbVoucherType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVoucherNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.printButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintAddressLabel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Address Label";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
