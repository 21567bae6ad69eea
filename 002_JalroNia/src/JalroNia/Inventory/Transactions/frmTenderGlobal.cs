/*
 * Runs a payment dialog over a voucher form's own discount, cash, card and bank ledger controls.
 * All public constructors funnel into the private one, which keeps references to the caller's
 * controls and copies their values into the dialog's boxes. Edits in the discount, cash and card
 * boxes recompute the net total and then the balance through their TextChanged handlers. Save
 * checks the amounts before it writes anything into the caller's controls. It leaves ReturnValue1
 * as "OK", and every other way of closing leaves "Cancel".
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Payment dialog of the voucher forms (sales invoices, estimates, quotations, delivery forms). It shows the bill
    /// amount the caller passes, takes the bill discount, cash and card amounts and the card's bank ledger, and only
    /// Save writes them back into the caller's boxes and combos. The callers' Tender() reads ReturnValue1 and goes on
    /// saving only on "OK"; Cancel or closing the window sets "Cancel" and leaves the caller's boxes as they were.
    /// </summary>
    public class frmTenderGlobal : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The caller's controls are held by reference and written only at the end of
        /// btnSave_Click, so nothing changes on their form until Save passes its checks.
        /// </summary>
        private readonly ZenbeVia.Windows.Forms.NumericTextBox txt_disc;
        private readonly ZenbeVia.Windows.Forms.NumericTextBox txt_cashrcvd;
        private readonly ZenbeVia.Windows.Forms.NumericTextBox txt_cardAmt;
        /// <summary>
        /// This is null for the first overload, and Save then leaves the bank ledger untouched.
        /// </summary>
        private readonly ZenleTo.AccLedgerCombo cbBankLedger;
        /// <summary>
        /// This is null in the first two overloads, so no tax on the discount is copied back there.
        /// </summary>
        private readonly ZenbeVia.Windows.Forms.TextBox txt_taxOnDisc;
        /// <summary>
        /// This is 0 in the first two overloads, which makes the tax on the discount always 0
        /// there.
        /// </summary>
        private readonly double MaxTaxPerc;
        /// <summary>
        /// The second overload always passes false, so a card or cash payment there must cover the
        /// whole net total.
        /// </summary>
        private readonly bool Creditable;

        private ZenbeVia.Windows.Forms.Label lblTotalCaption;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label lblDiscCaption;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDisc;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscCaption;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Label lblNetCaption;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblCashCaption;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.CheckBox chkCard;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.Label lblBalanceCaption;
        private ZenbeVia.Windows.Forms.Label lblBalance;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnCancel;

        /// <summary>
        /// This stays null until Save sets it or the form closes.
        /// </summary>
        public string ReturnValue1 { get; set; }

        /// <summary>Without a bank ledger combo of the caller: the card amount goes back in txtcardAmt only.</summary>
        public frmTenderGlobal(string TotalAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtcashRcvd, ref ZenbeVia.Windows.Forms.NumericTextBox txtcardAmt, ref ZenleTo.AccLedgerCombo cbPartyLedger, bool IsCreditable)
            : this(TotalAmt, txtDiscAmt, txtcashRcvd, txtcardAmt, null, null, 0, IsCreditable)
        {
        }

        /// <summary>
        /// This overload has no tax-on-discount box and a tax rate of 0, and it treats the bill as
        /// not creditable.
        /// </summary>
        public frmTenderGlobal(string TotalAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtcashRcvd, ref ZenbeVia.Windows.Forms.NumericTextBox txtcardAmt, ref ZenleTo.AccLedgerCombo cbPartyLedger, ref ZenleTo.AccLedgerCombo cbBankAccountLedger)
            : this(TotalAmt, txtDiscAmt, txtcashRcvd, txtcardAmt, cbBankAccountLedger, null, 0, false)
        {
        }

        /// <summary>
        /// Multi-payment overload. MaxTaxperc is the item lines' highest tax rate, taken off the discount when
        /// EnableTaxOnBillDiscount is on. The card and UPI split grids stay as the caller holds them (each caller names
        /// their columns differently), and isEditBill changes nothing here.
        /// </summary>
        public frmTenderGlobal(string TotalAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtcashRcvd, ref ZenbeVia.Windows.Forms.NumericTextBox txtcardAmt, ref ZenleTo.AccLedgerCombo cbPartyLedger, ref ZenleTo.AccLedgerCombo cbBankAccountLedger, ref ZenbeVia.Windows.Forms.TextBox txtTaxonDisc, ref ZenbeVia.Windows.Forms.DataGridView dgvBankcard, ref ZenbeVia.Windows.Forms.DataGridView dgvUPI, double MaxTaxperc, bool isEditBill, bool IsCreditable)
            : this(TotalAmt, txtDiscAmt, txtcashRcvd, txtcardAmt, cbBankAccountLedger, txtTaxonDisc, MaxTaxperc, IsCreditable)
        {
        }

        private frmTenderGlobal(string TotalAmt, ZenbeVia.Windows.Forms.NumericTextBox txtDiscAmt, ZenbeVia.Windows.Forms.NumericTextBox txtcashRcvd, ZenbeVia.Windows.Forms.NumericTextBox txtcardAmt, ZenleTo.AccLedgerCombo cbBankAccountLedger, ZenbeVia.Windows.Forms.TextBox txtTaxonDisc, double MaxTaxperc, bool IsCreditable)
        {
            components = null;
            // This must run first, because every later step reads or writes the controls it
            // creates and the recalculation handlers it wires.
            InitializeComponent();
            txt_disc = txtDiscAmt;
            txt_cashrcvd = txtcashRcvd;
            txt_cardAmt = txtcardAmt;
            cbBankLedger = cbBankAccountLedger;
            txt_taxOnDisc = txtTaxonDisc;
            MaxTaxPerc = MaxTaxperc;
            Creditable = IsCreditable;
            try
            {
                cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
                cbBankAccount.refreshAccountLedgers();
                // The caller's bank ledger is used only when its value is a positive id; otherwise
                // the default credit card account is selected. Any exception leaves the combo's
                // selection as it stands, and the dialog still opens.
                if (cbBankLedger != null && cbBankLedger.SelectedValue != null && General.Val(cbBankLedger.SelectedValue) > 0)
                    cbBankAccount.SelectedValue = cbBankLedger.SelectedValue;
                else
                    cbBankAccount.SelectedValue = AccountsSettings.DefaultCreditCardAccID;
            }
            catch (Exception)
            {
            }
            lblTotal.Text = General.Val(TotalAmt).ToString(General.GetNumericFormat());
            txtDisc.Text = General.Val(txtDiscAmt.Text).ToString(General.GetNumericFormat());
            txtCashRcvd.Text = General.Val(txtcashRcvd.Text).ToString(General.GetNumericFormat());
            double card = General.Val(txtcardAmt.Text);
            // Checking the box first fires chkCard_CheckedChanged, which enables the card box and
            // bank combo and may fill in the rest of the bill. The next line then overwrites that
            // with the caller's card amount.
            chkCard.Checked = card > 0;
            txtCardAmt.Text = card.ToString(General.GetNumericFormat());
            // This brings the net total and balance up to date from all the copied values at once.
            CalculateNetTotal();
        }

        /// <summary>Net = total - discount - tax on the discount (the tax only with EnableTaxOnBillDiscount).</summary>
        private void CalculateNetTotal()
        {
            double TaxOnDisc = 0;
            if (MainSettings.EnableTaxOnBillDiscount)
                TaxOnDisc = Math.Round(General.Val(txtDisc.Text) * MaxTaxPerc / 100, 2);
            txtTaxOnDisc.Text = TaxOnDisc.ToString(General.GetNumericFormat());
            lblNetTotal.Text = (General.Val(lblTotal.Text) - General.Val(txtDisc.Text) - TaxOnDisc).ToString(General.GetNumericFormat());
            CalculateBalance();
        }

        /// <summary>Balance = cash + card - net: positive is change due, negative is still owed.</summary>
        private void CalculateBalance()
        {
            // Example: with a net of 1062, cash of 500 and card of 600, the balance is 38, which
            // is change due.
            double Balance = General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblNetTotal.Text);
            lblBalance.Text = Balance.ToString(General.GetNumericFormat());
        }

        private void chkCard_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment enables or disables the card amount box and the bank combo
            // together.
            txtCardAmt.Enabled = cbBankAccount.Enabled = chkCard.Checked;
            if (chkCard.Checked)
            {
                // A card amount typed earlier is kept when the box is checked again. Only an empty
                // or zero amount is filled with what cash leaves unpaid. For example, a net of
                // 1062 with 500 cash gives 562, and 1200 cash gives 0.
                if (General.Val(txtCardAmt.Text) == 0)
                {
                    double Rest = General.Val(lblNetTotal.Text) - General.Val(txtCashRcvd.Text);
                    txtCardAmt.Text = (Rest > 0 ? Rest : 0).ToString(General.GetNumericFormat());
                }
            }
            else
            {
                // Resetting the amount to "0" fires its TextChanged handler, so the balance drops
                // the card share.
                txtCardAmt.Text = "0";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double Net = General.Val(lblNetTotal.Text);
            double Cash = General.Val(txtCashRcvd.Text);
            double Card = General.Val(txtCardAmt.Text);
            // The discount is checked against the gross total, not the net, so tax on the discount
            // can still take the net below zero.
            if (General.Val(txtDisc.Text) > General.Val(lblTotal.Text))
            {
                General.ShowMessageBox("Discount Cannot Be Greater Than Total Amount", "");
                txtDisc.Focus();
                return;
            }
            // The card amount may not exceed the net total, but cash may, with the excess shown as
            // change.
            if (Card > Net)
            {
                General.ShowMessageBox("Card amount is greater than the bill amount!" + Environment.NewLine + "Please verify.", "");
                txtCardAmt.Focus();
                return;
            }
            // A non-creditable bill must be paid in full once any payment is entered; no payment at all is taken as a
            // cash sale of the net amount.
            if (!Creditable && Cash + Card > 0 && Cash + Card < Net)
            {
                General.ShowMessageBox("Amount paid is less than the bill amount!" + Environment.NewLine + "Please verify.", "");
                txtCashRcvd.Focus();
                return;
            }
            // Example: a non-creditable bill with nothing entered and a net of 1062 writes 1062
            // back as cash. A creditable bill with nothing entered writes back 0 and stays on
            // credit.
            if (!Creditable && Cash + Card == 0)
                Cash = Net;

            // The discount text is copied exactly as typed, while cash and card are rewritten in
            // the numeric format.
            txt_disc.Text = txtDisc.Text;
            if (txt_taxOnDisc != null) txt_taxOnDisc.Text = txtTaxOnDisc.Text;
            txt_cashrcvd.Text = Cash.ToString(General.GetNumericFormat());
            txt_cardAmt.Text = Card.ToString(General.GetNumericFormat());
            // The caller's bank ledger changes only when a card amount is actually paid.
            if (cbBankLedger != null && Card > 0)
                cbBankLedger.SelectedValue = cbBankAccount.SelectedValue;

            ReturnValue1 = "OK";
            // Setting DialogResult makes ShowDialog return OK to the caller, alongside
            // ReturnValue1.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmTenderGlobal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs on every way of closing, including Save. Any close that did not
            // pass through Save ends as "Cancel".
            if (ReturnValue1 != "OK") ReturnValue1 = "Cancel";
        }

        private void frmTenderGlobal_Shown(object sender, EventArgs e)
        {
            // Selecting the cash text lets the first keystrokes replace it.
            txtCashRcvd.Focus();
            txtCashRcvd.SelectAll();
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
        /// This builds and places the controls and wires the recalculation handlers. Tab order runs
        /// cash, Save, discount, card check, card amount, bank, Cancel. The card box and bank combo
        /// start disabled. Enter presses Save, and Escape goes through btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            lblTotalCaption = new ZenbeVia.Windows.Forms.Label();
            lblTotal = new ZenbeVia.Windows.Forms.Label();
            lblDiscCaption = new ZenbeVia.Windows.Forms.Label();
            txtDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
            lblTaxOnDiscCaption = new ZenbeVia.Windows.Forms.Label();
            txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
            lblNetCaption = new ZenbeVia.Windows.Forms.Label();
            lblNetTotal = new ZenbeVia.Windows.Forms.Label();
            lblCashCaption = new ZenbeVia.Windows.Forms.Label();
            txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            chkCard = new ZenbeVia.Windows.Forms.CheckBox();
            txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            cbBankAccount = new ZenleTo.AccLedgerCombo();
            lblBalanceCaption = new ZenbeVia.Windows.Forms.Label();
            lblBalance = new ZenbeVia.Windows.Forms.Label();
            btnSave = new ZenbeVia.Windows.Forms.Button();
            btnCancel = new ZenbeVia.Windows.Forms.Button();
            SuspendLayout();
            System.Drawing.Font Big = new System.Drawing.Font(Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            lblTotalCaption.Location = new System.Drawing.Point(12, 15);
            lblTotalCaption.Size = new System.Drawing.Size(140, 28);
            lblTotalCaption.Text = "Total";
            lblTotal.BorderStyle = BorderStyle.Fixed3D;
            lblTotal.Font = Big;
            lblTotal.Location = new System.Drawing.Point(160, 12);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(220, 32);
            lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDiscCaption.Location = new System.Drawing.Point(12, 57);
            lblDiscCaption.Size = new System.Drawing.Size(140, 28);
            lblDiscCaption.Text = "Discount";
            txtDisc.Location = new System.Drawing.Point(160, 54);
            txtDisc.Name = "txtDisc";
            txtDisc.Size = new System.Drawing.Size(220, 26);
            txtDisc.TabIndex = 2;
            txtDisc.TextAlign = HorizontalAlignment.Right;
            txtDisc.TextChanged += (s, e) => CalculateNetTotal();
            lblTaxOnDiscCaption.Location = new System.Drawing.Point(12, 93);
            lblTaxOnDiscCaption.Size = new System.Drawing.Size(140, 28);
            lblTaxOnDiscCaption.Text = "Tax on Disc";
            txtTaxOnDisc.Location = new System.Drawing.Point(160, 90);
            txtTaxOnDisc.Name = "txtTaxOnDisc";
            txtTaxOnDisc.ReadOnly = true;
            txtTaxOnDisc.Size = new System.Drawing.Size(220, 26);
            txtTaxOnDisc.TabStop = false;
            txtTaxOnDisc.TextAlign = HorizontalAlignment.Right;
            lblNetCaption.Location = new System.Drawing.Point(12, 129);
            lblNetCaption.Size = new System.Drawing.Size(140, 28);
            lblNetCaption.Text = "Net Total";
            lblNetTotal.BorderStyle = BorderStyle.Fixed3D;
            lblNetTotal.Font = Big;
            lblNetTotal.Location = new System.Drawing.Point(160, 126);
            lblNetTotal.Name = "lblNetTotal";
            lblNetTotal.Size = new System.Drawing.Size(220, 32);
            lblNetTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblCashCaption.Location = new System.Drawing.Point(12, 171);
            lblCashCaption.Size = new System.Drawing.Size(140, 28);
            lblCashCaption.Text = "Cash Rcvd";
            txtCashRcvd.Location = new System.Drawing.Point(160, 168);
            txtCashRcvd.Name = "txtCashRcvd";
            txtCashRcvd.Size = new System.Drawing.Size(220, 26);
            txtCashRcvd.TabIndex = 0;
            txtCashRcvd.TextAlign = HorizontalAlignment.Right;
            txtCashRcvd.TextChanged += (s, e) => CalculateBalance();
            chkCard.Location = new System.Drawing.Point(12, 207);
            chkCard.Name = "chkCard";
            chkCard.Size = new System.Drawing.Size(140, 28);
            chkCard.TabIndex = 3;
            chkCard.Text = "Card";
            chkCard.CheckedChanged += new EventHandler(chkCard_CheckedChanged);
            txtCardAmt.Enabled = false;
            txtCardAmt.Location = new System.Drawing.Point(160, 204);
            txtCardAmt.Name = "txtCardAmt";
            txtCardAmt.Size = new System.Drawing.Size(220, 26);
            txtCardAmt.TabIndex = 4;
            txtCardAmt.TextAlign = HorizontalAlignment.Right;
            txtCardAmt.TextChanged += (s, e) => CalculateBalance();
            cbBankAccount.Enabled = false;
            cbBankAccount.Location = new System.Drawing.Point(160, 240);
            cbBankAccount.Name = "cbBankAccount";
            cbBankAccount.Size = new System.Drawing.Size(220, 26);
            cbBankAccount.TabIndex = 5;
            lblBalanceCaption.Location = new System.Drawing.Point(12, 283);
            lblBalanceCaption.Size = new System.Drawing.Size(140, 28);
            lblBalanceCaption.Text = "Balance";
            lblBalance.BorderStyle = BorderStyle.Fixed3D;
            lblBalance.Font = Big;
            lblBalance.ForeColor = System.Drawing.Color.Red;
            lblBalance.Location = new System.Drawing.Point(160, 280);
            lblBalance.Name = "lblBalance";
            lblBalance.Size = new System.Drawing.Size(220, 32);
            lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.Location = new System.Drawing.Point(160, 328);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(105, 36);
            btnSave.TabIndex = 1;
            btnSave.Text = "&Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Location = new System.Drawing.Point(275, 328);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(105, 36);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "&Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(394, 378);
            Controls.Add(lblTotalCaption);
            Controls.Add(lblTotal);
            Controls.Add(lblDiscCaption);
            Controls.Add(txtDisc);
            Controls.Add(lblTaxOnDiscCaption);
            Controls.Add(txtTaxOnDisc);
            Controls.Add(lblNetCaption);
            Controls.Add(lblNetTotal);
            Controls.Add(lblCashCaption);
            Controls.Add(txtCashRcvd);
            Controls.Add(chkCard);
            Controls.Add(txtCardAmt);
            Controls.Add(cbBankAccount);
            Controls.Add(lblBalanceCaption);
            Controls.Add(lblBalance);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTenderGlobal";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tender";
            FormClosing += new FormClosingEventHandler(frmTenderGlobal_FormClosing);
            Shown += new EventHandler(frmTenderGlobal_Shown);
            ResumeLayout(false);
        }
    }
}
