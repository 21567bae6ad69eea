/*
 * Small search dialog that opens an existing transaction form from a transaction type, a form type
 * and a search value. showInvoice takes the part of the transaction-type item before ':' as the
 * voucher type. A search by invoice number goes through TransactionInvoker with the current
 * financial year. A search by serial works only for INVOICE and opens a purchase invoice form as
 * an MDI child, choosing the global or local variant by General.IS_APP_GLOBAL. In global mode,
 * changing the transaction type reloads cbFormType's list for that voucher type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General.Classes;
using ZenbeVia;
using JalroNia.General;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public class frmSearchInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// VoucherType is overwritten from the transaction combo on every search. VoucherPrefix is
        /// passed on exactly as it is held here.
        /// </summary>
        string VoucherType = "", VoucherPrefix = "";
        string FormType = "";
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
        private ZenbeVia.Windows.Forms.Label lblTransType;
        private ZenbeVia.Windows.Forms.TextBox txtSearchValue;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.ComboBox cbSerchWith;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        public ZenleTo.FormTypeCombo cbFormType;

        public frmSearchInvoices()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because cbFormType is only created there.
            cbFormType.RefreshFormType();
        }
        #region"Events"
        private void btnShow_Click(object sender, EventArgs e)
        {
            showInvoice();
        }

        #endregion
        #region Methods
        void showInvoice()
        {
            // An empty transaction type ends the search silently, with no message.
            if (cbTransactionType.Text == "") return;

            FormType = cbFormType.Text;

            // For "RECEIPT:Receipt Voucher" this gives "RECEIPT"; text with no colon is used
            // whole.
            VoucherType = cbTransactionType.Text.Split(':')[0].ToString();

            if (VoucherType == "INVOICE")
            {
                // Both conditions must hold. A blank search value or any other search-mode text
                // opens nothing.
                if (cbSerchWith.Text == "Invoice Number" && txtSearchValue.Text != "")
                {
                    TransactionInvoker objTransactionInvoker = new TransactionInvoker();
                    objTransactionInvoker.VoucherForm = cbFormType.Text;
                    objTransactionInvoker.VoucherPrefix = VoucherPrefix;
                    objTransactionInvoker.VoucherType = VoucherType;

                    objTransactionInvoker.FinancialYearID = General.FINANCIALYEARID;
                    // The search value must parse as a 64-bit integer; text such as "A12" is
                    // rejected with a message.
                    long voucherNumber;
                    if (!long.TryParse(txtSearchValue.Text.Trim(), out voucherNumber)) { System.Windows.Forms.MessageBox.Show("Please enter a valid invoice number."); return; }
                    objTransactionInvoker.VoucherNumber = voucherNumber;
                    objTransactionInvoker.ShowTransactionForm();
                }

                // The serial path passes the raw search text without parsing it. cbFormType.Text
                // and FormType hold the same value here, because FormType was copied from it
                // above.
                if (cbSerchWith.Text == "Invoice Serial" && txtSearchValue.Text != "")
                {
                    if (General.IS_APP_GLOBAL)
                    {
                        Transactions.frmPurchaseInvoicesGlobal frmPurchaseInvoice = new Transactions.frmPurchaseInvoicesGlobal(txtSearchValue.Text, VoucherPrefix, cbFormType.Text, "Invoice Serial Number");
                        frmPurchaseInvoice.MdiParent = General.objFrmMain;
                        frmPurchaseInvoice.Show();
                    }
                    else
                    {
                        Transactions.frmPurchaseInvoice frmPurchaseInvoice = new Transactions.frmPurchaseInvoice(txtSearchValue.Text, VoucherPrefix, FormType, "Invoice Serial Number");
                        frmPurchaseInvoice.MdiParent = General.objFrmMain;
                        frmPurchaseInvoice.Show();
                    }
                }
            }
            // Non-invoice types support only the number search, so choosing "Invoice Serial" for
            // them does nothing.
            if (VoucherType != "INVOICE")
            {
                if (cbSerchWith.Text == "Invoice Number" && txtSearchValue.Text != "")
                {
                    TransactionInvoker objTransactionInvoker = new TransactionInvoker();
                    objTransactionInvoker.VoucherForm = cbFormType.Text;
                    objTransactionInvoker.VoucherPrefix = VoucherPrefix;
                    objTransactionInvoker.VoucherType = VoucherType;

                    objTransactionInvoker.FinancialYearID = General.FINANCIALYEARID;
                    long voucherNumber;
                    if (!long.TryParse(txtSearchValue.Text.Trim(), out voucherNumber)) { System.Windows.Forms.MessageBox.Show("Please enter a valid invoice number."); return; }
                    objTransactionInvoker.VoucherNumber = voucherNumber;
                    objTransactionInvoker.ShowTransactionForm();
                }
            }
        }
        #endregion

        /// <summary>
        /// Acts only in global mode. Any exception is caught and ignored, which leaves the
        /// form-type list as it was.
        /// </summary>
        private void cbTransactionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (General.IS_APP_GLOBAL)
                {
                    VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
                    cbFormType.RefreshFormTypeAsVouchers(VoucherType);

                }
            }
            catch (Exception)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Transaction items use the "CODE:Label" format that showInvoice and
        /// the selection handler split on ':'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchInvoices));
            this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblTransType = new ZenbeVia.Windows.Forms.Label();
            this.txtSearchValue = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbSerchWith = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.SuspendLayout();
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.AllowDrop = true;
            this.cbTransactionType.AllowEmptyString = true;
            this.cbTransactionType.AllowNonListItem = false;
            this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTransactionType.AutoFocusToPreviousControl = true;
            this.cbTransactionType.AutoFoucsToNextControl = true;
            this.cbTransactionType.ControlCode = null;
            this.cbTransactionType.ControlValue = null;
            this.cbTransactionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransactionType.FormattingEnabled = true;
            this.cbTransactionType.HasControlKeyPressed = false;
            this.cbTransactionType.IsValueChanged = false;
            this.cbTransactionType.Items.AddRange(new object[] {
            "INVOICE:Invoice",
            "EURECEIPT:Receipt",
            "RECEIPT:Receipt Voucher",
            "PAYMENT:Payment Voucher"});
            this.cbTransactionType.Location = new System.Drawing.Point(195, 12);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(157, 24);
            this.cbTransactionType.TabIndex = 70;
            this.cbTransactionType.SelectedIndexChanged += new System.EventHandler(this.cbTransactionType_SelectedIndexChanged);
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.ControlCode = null;
            this.lblTransType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransType.Location = new System.Drawing.Point(13, 15);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(113, 16);
            this.lblTransType.TabIndex = 71;
            this.lblTransType.Text = "Transaction Type";
            // 
            // txtSearchValue
            // 
            this.txtSearchValue.AllowEmptyString = true;
            this.txtSearchValue.AutoFocusToPreviousControl = true;
            this.txtSearchValue.AutoFoucsToNextControl = true;
            this.txtSearchValue.ControlCode = null;
            this.txtSearchValue.ControlValue = null;
            this.txtSearchValue.EnableSpecialChar = true;
            this.txtSearchValue.HideSelection = false;
            this.txtSearchValue.IsValueChanged = false;
            this.txtSearchValue.Location = new System.Drawing.Point(237, 68);
            this.txtSearchValue.Name = "txtSearchValue";
            this.txtSearchValue.Size = new System.Drawing.Size(115, 20);
            this.txtSearchValue.TabIndex = 73;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(272, 94);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 77;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbSerchWith
            // 
            this.cbSerchWith.AllowDrop = true;
            this.cbSerchWith.AllowEmptyString = true;
            this.cbSerchWith.AllowNonListItem = false;
            this.cbSerchWith.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSerchWith.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSerchWith.AutoFocusToPreviousControl = true;
            this.cbSerchWith.AutoFoucsToNextControl = true;
            this.cbSerchWith.ControlCode = null;
            this.cbSerchWith.ControlValue = null;
            this.cbSerchWith.FormattingEnabled = true;
            this.cbSerchWith.HasControlKeyPressed = false;
            this.cbSerchWith.IsValueChanged = false;
            this.cbSerchWith.Items.AddRange(new object[] {
            "Invoice Number",
            "Invoice Serial"});
            this.cbSerchWith.Location = new System.Drawing.Point(17, 68);
            this.cbSerchWith.Name = "cbSerchWith";
            this.cbSerchWith.Size = new System.Drawing.Size(108, 21);
            this.cbSerchWith.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 79;
            this.label1.Text = "Search With";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(246, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 16);
            this.label2.TabIndex = 80;
            this.label2.Text = "Search Value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(143, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 81;
            this.label3.Text = "Form Type";
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(131, 68);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(97, 21);
            this.cbFormType.TabIndex = 82;
            // 
            // frmSearchInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 132);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSerchWith);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtSearchValue);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.cbTransactionType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSearchInvoices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Invoices";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
