/*
 * Provides a dialog for adding or editing one bank card record, built from a card name, remarks
 * and a bank-account ledger. The parameterless constructor starts in add mode with a fresh
 * BankCards object. The other constructor takes an existing object, switches to edit mode and
 * copies its fields into the controls. Picking an entry from the preset card list copies its text
 * into the card box. The save handler checks the input, writes it into obj and calls Save or Edit
 * depending on IsEdit, then either closes or resets for another entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.Masters
{
    public class frmBankCards : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the record being built or edited; the save handler writes the control values into
        /// it before calling Save or Edit.
        /// </summary>
        CydaVo.Masters.BankCards obj = new CydaVo.Masters.BankCards();

        /// <summary>
        /// Copied from obj when editing and written back before Edit; stays zero in add mode.
        /// </summary>
        public int PaymentTypeID = 0;
        public bool IsEdit = false;
        /// <summary>
        /// Only the edit constructor sets this (default true), so a form opened for adding stays
        /// open after a successful save.
        /// </summary>
        private bool isCloseForm = false;
        /// <summary>
        /// Return value of Save or Edit; only a value greater than zero counts as success.
        /// </summary>
        private long Result = 0;
        private string msg;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbdebitcards;
        private ZenleTo.AccLedgerCombo cbLedger;
        private ZenbeVia.Windows.Forms.TextBox txtRemark;
        private ZenbeVia.Windows.Forms.TextBox txtCards;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;

        public frmBankCards()
        {
            this.InitializeComponent();
            this.cbLedger.refreshAccountLedgers();
        }

        public frmBankCards(CydaVo.Masters.BankCards obj1, bool CloseForm = true)
        {
            this.InitializeComponent();
            this.IsEdit = true;
            this.obj = obj1;
            this.isCloseForm = CloseForm;
            // Loading the ledger list before GetBankCard gives the LedgerID assigned there a list
            // to match against.
            this.cbLedger.refreshAccountLedgers();
            this.GetBankCard();
        }

        /// <summary>
        /// Errors while filling the controls are shown in a message box rather than thrown, so the
        /// constructor still completes.
        /// </summary>
        private void GetBankCard()
        {
            try
            {
                this.txtCards.Text = this.obj.CardName;
                this.PaymentTypeID = this.obj.PaymentTypeID;
                this.txtRemark.Text = this.obj.Remarks;
                this.cbLedger.SelectedValue = this.obj.LedgerID;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// The chosen preset only seeds the card box; the user can still edit the text before
        /// saving.
        /// </summary>
        private void cbdebitcards_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtCards.Text = this.cbdebitcards.Text;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaves the preset combo selection, IsEdit and PaymentTypeID unchanged.
        /// </summary>
        private void ClearControls()
        {
            try
            {
                this.txtCards.Clear();
                this.txtRemark.Clear();
                this.cbLedger.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message ?? "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControls();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Prefixing "0" turns a null selection into "0", which converts to 0 and fails the
                // check; a value of 12 becomes "012", which converts to 12. Text that is not a
                // number would throw and reach the catch below.
                if (Convert.ToInt64("0" + cbLedger.SelectedValue) < 1L)
                {
                    System.Windows.Forms.MessageBox.Show("Please select Ledger");
                    cbLedger.Focus();
                    return;
                }
                // Only the card box is required here; remarks may be empty.
                if (string.IsNullOrWhiteSpace(txtCards.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Please check the data", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtCards.SelectAll();
                    txtCards.Focus();
                    return;
                }
                obj.CardName = txtCards.Text;
                obj.Remarks = txtRemark.Text;
                // Uses the same "0" prefix, but converts to Int32, so a ledger value beyond Int32
                // range throws and is reported by the catch.
                obj.LedgerID = Convert.ToInt32("0" + cbLedger.SelectedValue);
                if (!IsEdit)
                {
                    Result = obj.Save();
                }
                else
                {
                    // In edit mode the stored PaymentTypeID is put back on obj before Edit runs.
                    obj.PaymentTypeID = PaymentTypeID;
                    Result = obj.Edit();
                }
                if (Result > 0)
                {
                    msg = IsEdit ? "Bank Card Edited Successfully" : "Bank Card Added Successfully";
                    ZenbeVia.General.ShowMessageBox(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // Clearing runs before the optional close, so a form kept open is ready for
                    // the next entry. When the form stays open, the edit state is reset so a
                    // further save adds a new record.
                    ClearControls();
                    if (isCloseForm)
                    {
                        Close();
                    }
                    else
                    {
                        IsEdit = false;
                        PaymentTypeID = 0;
                        obj = new CydaVo.Masters.BankCards();
                    }
                }
                else
                {
                    // On failure the input is kept and focus returns to the card box for a retry.
                    ZenbeVia.General.ShowMessageBox("Error in Processing", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtCards.SelectAll();
                    txtCards.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, conversion, Save or Edit is shown here, and the
                // form stays open with its input intact.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Releases the designer's component container only when disposing, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Red asterisks mark the card box and the ledger as required, matching
        /// the checks in the save handler. The ledger combo is limited to bank-account ledgers, and
        /// the preset card names and the Save, Clear and Close handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankCards));
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbdebitcards = new System.Windows.Forms.ComboBox();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.txtRemark = new ZenbeVia.Windows.Forms.TextBox();
            this.txtCards = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.SuspendLayout();
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 17f, FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(350, 46);
            this.lblTitle.TabIndex = 282;
            this.lblTitle.Text = "Bank Cards";
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(95, 134);
            this.label6.Name = "label6";
            this.label6.Size = new Size(13, 17);
            this.label6.TabIndex = 305;
            this.label6.Text = "*";
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(95, 100);
            this.label5.Name = "label5";
            this.label5.Size = new Size(13, 17);
            this.label5.TabIndex = 304;
            this.label5.Text = "*";
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(18, 63);
            this.label4.Name = "label4";
            this.label4.Size = new Size(82, 17);
            this.label4.TabIndex = 303;
            this.label4.Text = "Card Name";
            this.cbdebitcards.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbdebitcards.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbdebitcards.FormattingEnabled = true;
            this.cbdebitcards.Items.AddRange(new object[]
            {
        "Exchange",
        "Professional Cards",
        "Debit Card",
        "VISA",
        "Master Card",
        "Debit",
        "Credit",
        "Gift",
        "ATM",
        "Insurance",
        "Health A/C",
        "Fruit Sales",
        "Motor Insurance",
        "Fuel Card",
        "Employee Welfare",
        "Consultation-1",
        "Medical Report-1",
        "Medical Report-1",
        "Medical Report-2",
        "Medical Report-3",
        "Consultation-2",
        "Ledger 2nd Level",
        "Ledger-3-Cons",
        "LedgerLevel-3-RMO"
            });
            this.cbdebitcards.Location = new Point(115, 61);
            this.cbdebitcards.Name = "cbdebitcards";
            this.cbdebitcards.Size = new Size(210, 21);
            this.cbdebitcards.TabIndex = 302;
            this.cbdebitcards.SelectedIndexChanged += new EventHandler(this.cbdebitcards_SelectedIndexChanged);
            this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbLedger.AllowDrop = true;
            this.cbLedger.AllowEmptyString = true;
            this.cbLedger.AllowNonListItem = false;
            this.cbLedger.AutoFocusToPreviousControl = true;
            this.cbLedger.AutoFoucsToNextControl = true;
            this.cbLedger.ControlCode = null;
            this.cbLedger.ControlValue = null;
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.IsValueChanged = false;
            this.cbLedger.Location = new Point(115, 132);
            this.cbLedger.MaxDropDownItems = 15;
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.RefreshOnFocus = false;
            this.cbLedger.Size = new Size(210, 21);
            this.cbLedger.TabIndex = 301;
            this.txtRemark.AllowEmptyString = true;
            this.txtRemark.AutoFocusToPreviousControl = true;
            this.txtRemark.AutoFoucsToNextControl = true;
            this.txtRemark.ControlCode = null;
            this.txtRemark.ControlValue = null;
            this.txtRemark.EnableSpecialChar = true;
            this.txtRemark.HideSelection = false;
            this.txtRemark.IsValueChanged = false;
            this.txtRemark.Location = new Point(115, 168);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(210, 20);
            this.txtRemark.TabIndex = 300;
            this.txtCards.AllowEmptyString = true;
            this.txtCards.AutoFocusToPreviousControl = true;
            this.txtCards.AutoFoucsToNextControl = true;
            this.txtCards.ControlCode = null;
            this.txtCards.ControlValue = null;
            this.txtCards.EnableSpecialChar = true;
            this.txtCards.HideSelection = false;
            this.txtCards.IsValueChanged = false;
            this.txtCards.Location = new Point(115, 97);
            this.txtCards.Name = "txtCards";
            this.txtCards.Size = new Size(210, 20);
            this.txtCards.TabIndex = 299;
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(18, 170);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 17);
            this.label3.TabIndex = 298;
            this.label3.Text = "Remark";
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(18, 132);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 17);
            this.label2.TabIndex = 297;
            this.label2.Text = "Ledger";
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new Point(18, 99);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 17);
            this.label1.TabIndex = 296;
            this.label1.Text = "Card Number";
            this.lineSeprator1.Location = new Point(-8, 210);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new Size(432, 11);
            this.lineSeprator1.TabIndex = 309;
            this.lineSeprator1.TabStop = false;
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(216, 236);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 308;
            this.btnClose.Tag = "OVRWrite";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(54, 236);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.TabIndex = 306;
            this.btnSave.Tag = "OVRWrite";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = (Image)resources.GetObject("btnClear.Image");
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.Location = new Point(135, 236);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(80, 28);
            this.btnClear.TabIndex = 307;
            this.btnClear.Tag = "OVRClear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 278);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbdebitcards);
            this.Controls.Add(this.cbLedger);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtCards);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.FormCode = "AAQFSSchkfab1UKj5OLv9hbW";
            this.KeyPreview = true;
            this.Name = "frmBankCards";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Bank Cards";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
