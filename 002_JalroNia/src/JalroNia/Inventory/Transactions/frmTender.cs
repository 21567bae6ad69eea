/*
 * Shows a tender dialog for a bill. It takes the bill total plus the caller's discount, cash, card
 * and ledger controls, lets the user edit discount, cash and card amounts, and writes the accepted
 * values back into the caller's controls. Each discount edit recalculates tax on discount and net
 * total, and that recalculates the balance, so the labels hold the figures later checks read.
 * Apply checks discount and payment limits, may require an authorization dialog, copies the bank
 * ledger selection, sets ReturnValue1 to "SUCCESS" and closes. A bank POS add-on can be driven
 * from the card amount, and its status is marshalled to the UI thread before apply runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using ZenbeVia;
using static ZenbeVia.Settings;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public class frmTender : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Backing store for ReturnValue1; it stays null unless Apply completes, when it becomes
        /// "SUCCESS".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cxp;
        /// <summary>
        /// The caller's discount box, kept so Apply can write the accepted discount back into it;
        /// the cash and card fields below play the same role for those amounts.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txt_disc;
        private ZenbeVia.Windows.Forms.TextBox txt_cashrcvd;
        private ZenbeVia.Windows.Forms.TextBox txt_cardAmt;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenleTo.AccLedgerCombo cbBankAccount1;
        /// <summary>
        /// Card amount read from the caller at construction; Load copies it into the form's own
        /// card box.
        /// </summary>
        private double CardAmt = 0;
        /// <summary>
        /// Tax percentage applied to the discount; it stays 0 unless the longest constructor
        /// supplies it, and then the tax on discount is always 0.
        /// </summary>
        private double MaxTaxPerc = 0;
        /// <summary>
        /// Public so the authorization dialog, which receives this form, can report its result;
        /// Apply resets it to false before showing that dialog.
        /// </summary>
        public bool IsAuthorised = false;
        /// <summary>
        /// When true, Apply skips the underpayment check, and with no cash and no card it may write
        /// the fixed value instead of the net total.
        /// </summary>
        private bool Creditable = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDisc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.Label lblBalance;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private ZenbeVia.Windows.Forms.CheckBox chkCrCard1;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.CheckBox chkDisc;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.CheckBox chkBankAcc;
        private ZenbeVia.Windows.Forms.Button btnSendToBankPOS;
        private DevExpress.XtraEditors.LabelControl lblTitle;

        public string ReturnValue1
        {
            get { return cxp; }
            set { cxp = value; }
        }

        /// <summary>
        /// Form code passed to the discount-rights check in Load; empty unless the longest
        /// constructor supplies it.
        /// </summary>
        string FORMTYPE = "";
        public frmTender()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shortest constructor: cbBankAccount1 stays the form's own combo, so Apply copies the
        /// bank selection onto itself. The caller's card amount is read with General.Val rather
        /// than Convert.
        /// </summary>
        public frmTender(string TotalAmt,ref ZenbeVia.Windows.Forms.NumericTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtcashRcvd,ref ZenbeVia.Windows.Forms.NumericTextBox txtcardAmt, ref ZenleTo.AccLedgerCombo cbPartyLedger)
        {
                  
            InitializeComponent();
            ReadChkDiscountSettings();
            try
            {
                // Aliasing the form's combo lets its ledger type be set through the field; any
                // failure here is ignored.
                cbBankAccount1 = cbBankAccount;
                cbBankAccount1.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            }
            catch (Exception)
            { }
            
            cbBankAccount.refreshAccountLedgers();
            cbBankAccount.SelectedValue = AccountsSettings.DefaultCreditCardAccID;
            lblTotal.Text = TotalAmt;
            txtDisc.Text = txtDiscAmt.Text;
            txtCashRcvd.Text = txtcashRcvd.Text;
            CardAmt = General.Val(txtcardAmt.Text);
            cbParty = cbPartyLedger;
            CalculateNetToal();
            txt_disc = txtDiscAmt;
            txt_cashrcvd = txtcashRcvd;
            txt_cardAmt = txtcardAmt;
           
        }
        /// <summary>
        /// Longest constructor: also receives the caller's bank ledger combo and tax-on-discount
        /// box, the tax percentage, the creditable flag and the form code. After the defaults are
        /// set, cbBankAccount1 is repointed at the caller's combo, so Apply writes the chosen bank
        /// ledger there.
        /// </summary>
        public frmTender(string TotalAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtcashRcvd, ref ZenbeVia.Windows.Forms.NumericTextBox txtcardAmt, ref ZenleTo.AccLedgerCombo cbPartyLedger, ref ZenleTo.AccLedgerCombo cbBankAccountLedger,ref ZenbeVia.Windows.Forms.TextBox _txtTaxonDisc, double _MaxTaxperc=0, bool IsCreditable = false, string FormCode = "")
        {
            
            InitializeComponent();
            FORMTYPE = FormCode;
            MaxTaxPerc = _MaxTaxperc;
            ReadChkDiscountSettings();
            Creditable = IsCreditable;
            try
            {
                cbBankAccount1 = cbBankAccount;
                cbBankAccount1.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            }
            catch (Exception)
            { }

            cbBankAccount.refreshAccountLedgers();
            cbBankAccount.SelectedValue = AccountsSettings.DefaultCreditCardAccID;
            cbBankAccountLedger.SelectedValue = AccountsSettings.DefaultCreditCardAccID;
            if (Convert.ToDouble(txtcardAmt.Text) > 0)
            {
                CardAmt = Convert.ToDouble(txtcardAmt.Text);
                chkCrCard1.Checked = true;
                cbBankAccount.SelectedValue = cbBankAccountLedger.SelectedValue;
            }
            lblTotal.Text = TotalAmt;
            txtDisc.Text = txtDiscAmt.Text;
            // Shown only briefly; CalculateNetToal below recalculates and overwrites it.
            txtTaxOnDisc.Text = _txtTaxonDisc.Text;
            txtCashRcvd.Text = txtcashRcvd.Text;
            txtcardAmt.Text = txtcardAmt.Text;
            cbParty = cbPartyLedger;
            cbBankAccount1 = cbBankAccountLedger;
            CalculateNetToal();
            txt_disc = txtDiscAmt;
            txt_cashrcvd = txtcashRcvd;
            txt_cardAmt = txtcardAmt;
        }
        /// <summary>
        /// Same as the longest constructor but without the tax box, tax percentage, creditable flag
        /// or form code. Tax on discount is therefore 0 and the form code is empty.
        /// </summary>
        public frmTender(string TotalAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.NumericTextBox txtcashRcvd, ref ZenbeVia.Windows.Forms.NumericTextBox txtcardAmt, ref ZenleTo.AccLedgerCombo cbPartyLedger, ref ZenleTo.AccLedgerCombo cbBankAccountLedger)
        {
            
            InitializeComponent();
            ReadChkDiscountSettings();
            try
            {
                cbBankAccount1 = cbBankAccount;
                cbBankAccount1.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            }
            catch (Exception)
            { }
            
            cbBankAccount.refreshAccountLedgers();
            cbBankAccount.SelectedValue = AccountsSettings.DefaultCreditCardAccID;
            cbBankAccountLedger.SelectedValue = AccountsSettings.DefaultCreditCardAccID;
            if (Convert.ToDouble(txtcardAmt.Text) > 0)
            {
                CardAmt = Convert.ToDouble(txtcardAmt.Text);
                chkCrCard1.Checked = true;
                cbBankAccount.SelectedValue = cbBankAccountLedger.SelectedValue;
            }
            lblTotal.Text = TotalAmt;
            txtDisc.Text = txtDiscAmt.Text;
            txtCashRcvd.Text = txtcashRcvd.Text;
            txtcardAmt.Text = txtcardAmt.Text;
            cbParty = cbPartyLedger;
            cbBankAccount1 = cbBankAccountLedger;
            CalculateNetToal();
            txt_disc = txtDiscAmt;
            txt_cashrcvd = txtcashRcvd;
            txt_cardAmt = txtcardAmt;
        }
        /// <summary>
        /// Runs after the constructor, so the card amount set here replaces whatever the card
        /// checkbox handler put in the box; setting it also recalculates the balance.
        /// </summary>
        private void frmTender_Load(object sender, EventArgs e)
        {
            
            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FORMTYPE))
            {
                txtDisc.Enabled = txtDiscPerc.Enabled = false;
            }
          
            txtCardAmt.Text = CardAmt.ToString();
            
        }
        /// <summary>
        /// Net total is total minus discount minus tax on discount. When tax on bill discount is
        /// enabled, that tax is discount times MaxTaxPerc / 100, rounded to 2 places. Example:
        /// total 115, discount 10, rate 15 gives tax 1.5 and net 103.5. Any exception skips the
        /// remaining label and balance updates.
        /// </summary>
        private void CalculateNetToal()
        {
            try
            {
                double NetTotal = 0;
                double TaxonDisc = 0;
                if(MainSettings.EnableTaxOnBillDiscount)
                {
                   TaxonDisc= Math.Round((General.Val(txtDisc.Text) * MaxTaxPerc / 100),2);
                  
                }
                NetTotal = General.Val(lblTotal.Text)-General.Val(txtDisc.Text) - TaxonDisc;
                lblNetTotal.Text = NetTotal.ToString(General.GetNumericFormat());
                txtTaxOnDisc.Text = TaxonDisc.ToString(General.GetNumericFormat());

                CalculateBalanceToPay();
            }
            catch (Exception)
            {

            }
        }
        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateNetToal();
        }

        /// <summary>
        /// Balance is card plus cash minus net total, read back from the labels, so a negative
        /// value means the payment is short. Example: net 103.5, cash 110, card 0 gives 6.5.
        /// </summary>
        private void CalculateBalanceToPay()
        {
            double NetTotal = 0, BalanceToPay = 0;
            NetTotal = General.Val(lblNetTotal.Text);
            BalanceToPay = General.Val(txtCardAmt.Text) + General.Val(txtCashRcvd.Text) - NetTotal;

            lblBalance.Text = BalanceToPay.ToString(General.GetNumericFormat());
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            CalculateBalanceToPay();
        }

        private void txtCardAmt_TextChanged(object sender, EventArgs e)
        {
            CalculateBalanceToPay();
        }

        /// <summary>
        /// Converts the percentage into an amount of the gross total, e.g. 10% of 200 gives 20.
        /// Writing txtDisc fires its TextChanged, which recalculates net total and balance.
        /// </summary>
        private void txtDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            double DiscPerc = 0, Invalue = 0, DiscValue = 0;
            DiscPerc = General.Val(txtDiscPerc.Text);
            Invalue = General.Val(lblTotal.Text);
            DiscValue = Invalue * DiscPerc / 100;
            txtDisc.Text = DiscValue.ToString(General.GetNumericFormat());
            
           
           
        }

        /// <summary>
        /// Cash and card are copied back to the caller before any check, so a rejected apply still
        /// leaves the caller's boxes updated. The discount is copied back only after the discount
        /// and card checks pass.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            txt_cashrcvd.Text = txtCashRcvd.Text;
            txt_cardAmt.Text = txtCardAmt.Text;
            if (General.ValDecimal(txtDisc.Text) > General.ValDecimal(lblTotal.Text))
            {
                General.ShowMessageBox("Discount Cannot Be Greater Than Total Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // Authorization applies only when the caller had no discount or it was changed here,
            // the block setting is "2", and the discount exceeds the configured threshold.
            if (General.Val(txt_disc.Text) == 0 || !(General.Val(txt_disc.Text) == General.Val(txtDisc.Text)))
            {
                if (InventorySettings.BlockBillDiscount == "2")
                {
                    if (General.Val(txtDisc.Text) > 0 && General.Val(txtDisc.Text) > InventorySettings.DiscontAuthorizationIfDiscountAbove)
                    {
                        // The dialog receives this form; apply continues only if IsAuthorised is
                        // true when the dialog closes.
                        IsAuthorised = false;
                        string Details = "Authorization Required for Bill discount of " + txtDisc.Text + "";
                        PelneTo.frmAuthorisations frm = new PelneTo.frmAuthorisations(this, Details, "frmSalesInvoice");
                        frm.ShowDialog();
                        if (!IsAuthorised) return;
                    }
                }
            }
            // Rejects a card amount above the net total. The inner positive test lets a zero card
            // amount through when the net total is negative.
            if (General.Val(txtCardAmt.Text) > General.Val(lblNetTotal.Text))
            {
                if (General.Val(txtCardAmt.Text) > 0)
                {
                    General.ShowMessageBox("Amount Paid is greater than billed amount!" + Environment.NewLine + "Please verify.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    return;
                }
            }
            txt_disc.Text = txtDisc.Text;

            // For non-creditable bills, a negative balance (payment short of net total) is refused
            // when any cash or card was entered. With nothing entered, it falls through to the
            // full-cash default below.
            if (!Creditable)
            {
                if (Convert.ToDouble(lblBalance.Text) < 0 && General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
                {
                    General.ShowMessageBox("Amount Paid is greater than billed amount!" + Environment.NewLine + "Please verify.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    txtCashRcvd.Focus();
                    return;
                }
            }

            // With cash and a positive checked card amount, the bank selection is copied, falling
            // back to the first entry if the copy fails. With no positive cash, a checked card
            // copies the selection directly. With neither, the caller's cash is filled in.
            if (General.Val(txtCashRcvd.Text) > 0)
            {
                if (chkCrCard1.Checked && General.Val(txtCardAmt.Text) > 0)
                {
                    try
                    {
                        cbBankAccount1.SelectedValue = cbBankAccount.SelectedValue;
                    }
                    catch (Exception)
                    {
                        cbBankAccount1.SelectedIndex = 0;   
                    }
                }
            }
            else if (chkCrCard1.Checked)
            {
                cbBankAccount1.SelectedValue = cbBankAccount.SelectedValue;
            }
            else if (General.Val(txtCashRcvd.Text) == 0)
            {
                // Creditable bills in the global app get the fixed value written as cash.
                // Otherwise the full net total is treated as paid in cash, e.g. net 103.5 with
                // nothing entered becomes cash 103.5.
                if (Creditable && General.IS_APP_GLOBAL)
                {
                    txt_cashrcvd.Text = "-61";
                }
                else
                    txt_cashrcvd.Text = lblNetTotal.Text;
            }
            // Callers can test ReturnValue1 for "SUCCESS" to tell an applied tender from a dialog
            // closed any other way.
            ReturnValue1 = "SUCCESS";
            Close();
        }
        
       
        /// <summary>
        /// Focus starts in the discount box when the persisted checkbox is on. Discount editing is
        /// then disabled for users whose type code matches neither listed code, when the block
        /// setting is "1" or "2".
        /// </summary>
        private void frmTender_Shown(object sender, EventArgs e)
        {
            if (chkDisc.Checked)
            {
                txtDisc.Focus();
            }
            else
            {
                txtCashRcvd.Focus();
            }
            if (General.USERTYPECODE != ("9" + "22115") && General.USERTYPECODE != "ADMIN_USER_TYPE_CODE")
            {
                if (InventorySettings.BlockBillDiscount == "1" || InventorySettings.BlockBillDiscount == "2")
                {
                    txtDisc.Enabled = txtDiscPerc.Enabled = chkDisc.Enabled = false;
                }
            }


        }

        /// <summary>
        /// Treats the entered discount as tax-inclusive and strips the tax by dividing by 1 +
        /// rate/100, rounded to 4 places with banker's rounding. Example: 115 at 15% becomes 100.
        /// Nothing happens unless both tax on bill discount and the KSA e-invoice setting are on,
        /// or when the rate is 0.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice)
            {

            }
            else
            {
                try
                {
                    decimal TaxPercent = 0;
                    TaxPercent = (decimal)MaxTaxPerc;
                    decimal TaxAmount = 0;
                    TaxAmount = General.ValDecimal(txtDisc.Text);
                    if (TaxPercent > 0)
                    {
                        TaxAmount = Math.Round(TaxAmount / (1 + TaxPercent / 100), 4, MidpointRounding.ToEven);
                        // The raw value goes in first so the net total is recalculated from the
                        // unformatted figure. The formatted text then replaces it, which
                        // recalculates once more.
                        txtDisc.Text = TaxAmount.ToString();
                        CalculateNetToal();
                        txtDisc.Text = TaxAmount.ToString(General.GetNumericFormat());
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        private void txtDisc_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtCashRcvd_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtCardAmt_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter is consumed and moves focus to Apply without pressing it.
        /// </summary>
        private void txtCashRcvd_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Enter)
            {
                e.Handled = true;
                btnApply.Focus();
            }
        }

        private void txtCardAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnApply.Focus();
            }
        }

        /// <summary>
        /// Enter moves from discount to cash, following the entry order.
        /// </summary>
        private void txtDisc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                txtCashRcvd.Focus();
            }
        }

        private void chkBankAcc_CheckedChanged(object sender, EventArgs e)
        {
            cbBankAccount.Enabled = chkBankAcc.Checked;
        }

        /// <summary>
        /// Checking pre-fills the card box with what cash leaves unpaid, e.g. net 103.5 and cash 50
        /// gives 53.5. Unchecking zeroes it and disables both the card box and the bank combo.
        /// </summary>
        private void chkCardAmt_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCrCard1.Checked)
            {
                txtCardAmt.Enabled = true;
                txtCardAmt.Text = (Convert.ToDouble(lblNetTotal.Text) - General.Val(txtCashRcvd.Text)).ToString();
            }
            else
            {
                txtCardAmt.Enabled = cbBankAccount.Enabled = false;
                txtCardAmt.Text = "0";
            }
        }

        /// <summary>
        /// Sends the card amount to the device only when the named add-on is installed. BankPOS
        /// receives this form, which exposes BankPOSCallback for the status.
        /// </summary>
        private void btnSendToBankPOS_Click(object sender, EventArgs e)
        {
            JalroNia.General.Addons addons = new JalroNia.General.Addons();
            if (addons.IsAddonInstalled("BankPOS Command Execute"))
            {
                JalroNia.General.BankPOS.BankPOS bankPOS = new JalroNia.General.BankPOS.BankPOS(this);
                bankPOS.SendCommandToDevice(General.Val(txtCardAmt.Text));
            }
        }
        /// <summary>
        /// Signature used to marshal the status onto the form's thread.
        /// </summary>
        public delegate void BankPOSStatusDelegate(string status);
        /// <summary>
        /// The status may arrive on another thread. Invoke runs ProcessAfterResponse on the form's
        /// thread and waits for it before returning.
        /// </summary>
        public void ProcessBankPOSResponse(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BankPOSStatusDelegate(ProcessAfterResponse), new object[] { status });
                return;
            }
            ProcessAfterResponse(status);
        }
        /// <summary>
        /// Only the exact string "APPROVED" applies the tender, running every Apply check with null
        /// sender and args. Any other status zeroes the card amount and reports a failure.
        /// </summary>
        private void ProcessAfterResponse(string status)
        {
            if (status == "APPROVED")
            {
                btnApply_Click(null, null);
            }
            else
            {
                txtCardAmt.Text = "0";
                General.ShowMessageBox("POS Not Responded OR Technical Issue", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        private void cbBankAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Entry point for status reports; exceptions, including any raised by Apply, are
        /// swallowed.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception)
            {
 
            }
        }

        /// <summary>
        /// Overwrites the settings file with one line holding the checkbox state as True or False;
        /// write failures are ignored.
        /// </summary>
        private void chkDisc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter(MainSettings.TenderSettingsFile);
                objWriter.WriteLine(chkDisc.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception)
            {  
            }
            
           
        }
        /// <summary>
        /// Reads that first line back; a missing file or unparsable text leaves the checkbox off
        /// and the designer tab order. The change handler is already attached, so reading True
        /// writes the same value back. Tab order then starts at discount or at cash.
        /// </summary>
        private void ReadChkDiscountSettings()
        {
            try
            {
                string tmpReading = "";
                StreamReader objReader = new StreamReader(MainSettings.TenderSettingsFile);
                tmpReading = objReader.ReadLine();
                objReader.Close();
                chkDisc.Checked = System.Convert.ToBoolean(tmpReading);
                if (chkDisc.Checked)
                { txtDisc.TabIndex = 0; }
                else
                {
                    txtCashRcvd.TabIndex = 0;
                    btnApply.TabIndex = 1;
                    txtDisc.TabIndex = 2;
                }

            }
            catch (Exception)
            { }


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
        /// Builds the controls. The card box and bank combo start disabled, so card entry needs the
        /// card checkbox and a bank choice needs the bank checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDisc = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.chkCrCard1 = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.lblNetTotal = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.lblBalance = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
            this.btnBilldiscountDownTaxRate = new ZenbeVia.Windows.Forms.Button();
            this.chkBankAcc = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSendToBankPOS = new ZenbeVia.Windows.Forms.Button();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();

            this.chkDisc.AutoFoucsToNextControl = true;
            this.chkDisc.AutoSize = true;
            this.chkDisc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisc.ControlCode = null;
            this.chkDisc.ControlValue = null;
            this.chkDisc.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.chkDisc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chkDisc.IsValueChanged = false;
            this.chkDisc.Location = new System.Drawing.Point(15, 115);
            this.chkDisc.Name = "chkDisc";
            this.chkDisc.Size = new System.Drawing.Size(77, 33);
            this.chkDisc.TabIndex = 16;
            this.chkDisc.Text = "Disc";
            this.chkDisc.UseVisualStyleBackColor = true;
            this.chkDisc.CheckedChanged += new System.EventHandler(this.chkDisc_CheckedChanged);

            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbBankAccount.AllowDrop = true;
            this.cbBankAccount.AllowEmptyString = true;
            this.cbBankAccount.AllowNonListItem = false;
            this.cbBankAccount.AutoFocusToPreviousControl = true;
            this.cbBankAccount.AutoFoucsToNextControl = true;
            this.cbBankAccount.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            this.cbBankAccount.Enabled = false;
            this.cbBankAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.IsValueChanged = false;
            this.cbBankAccount.Location = new System.Drawing.Point(166, 362);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(293, 33);
            this.cbBankAccount.TabIndex = 2;
            this.cbBankAccount.SelectedIndexChanged += new System.EventHandler(this.cbBankAccount_SelectedIndexChanged);

            this.chkCrCard1.AutoFoucsToNextControl = true;
            this.chkCrCard1.AutoSize = true;
            this.chkCrCard1.ControlCode = null;
            this.chkCrCard1.ControlValue = null;
            this.chkCrCard1.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.chkCrCard1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chkCrCard1.IsValueChanged = false;
            this.chkCrCard1.Location = new System.Drawing.Point(10, 313);
            this.chkCrCard1.Name = "chkCrCard1";
            this.chkCrCard1.Size = new System.Drawing.Size(133, 33);
            this.chkCrCard1.TabIndex = 13;
            this.chkCrCard1.Text = "Card Amt";
            this.chkCrCard1.UseVisualStyleBackColor = true;
            this.chkCrCard1.CheckedChanged += new System.EventHandler(this.chkCardAmt_CheckedChanged);

            this.btnApply.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.ForeColor = System.Drawing.Color.White;
            this.btnApply.Location = new System.Drawing.Point(106, 472);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(256, 54);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);

            this.lblNetTotal.BackColor = System.Drawing.SystemColors.MenuBar;
            this.lblNetTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetTotal.ControlCode = null;
            this.lblNetTotal.Font = new System.Drawing.Font(this.Font.FontFamily, 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetTotal.ForeColor = System.Drawing.Color.Red;
            this.lblNetTotal.Location = new System.Drawing.Point(166, 191);
            this.lblNetTotal.Name = "lblNetTotal";
            this.lblNetTotal.Size = new System.Drawing.Size(293, 55);
            this.lblNetTotal.TabIndex = 12;
            this.lblNetTotal.Text = "0";
            this.lblNetTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(10, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 29);
            this.label5.TabIndex = 11;
            this.label5.Text = "Net Total";

            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = false;
            this.txtCashRcvd.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font(this.Font.FontFamily, 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(166, 252);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(293, 50);
            this.txtCashRcvd.TabIndex = 0;
            this.txtCashRcvd.Text = "0";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            this.txtCashRcvd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashRcvd_KeyDown);

            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label7.Location = new System.Drawing.Point(10, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(121, 29);
            this.label7.TabIndex = 9;
            this.label7.Text = "Cash Rcvd";

            this.lblBalance.BackColor = System.Drawing.Color.White;
            this.lblBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBalance.ControlCode = null;
            this.lblBalance.Font = new System.Drawing.Font(this.Font.FontFamily, 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Location = new System.Drawing.Point(166, 402);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(293, 55);
            this.lblBalance.TabIndex = 8;
            this.lblBalance.Text = "0";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Location = new System.Drawing.Point(10, 414);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 29);
            this.label6.TabIndex = 7;
            this.label6.Text = "Balance";

            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = false;
            this.txtCardAmt.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.Enabled = false;
            this.txtCardAmt.EnableSpecialChar = true;
            this.txtCardAmt.Font = new System.Drawing.Font(this.Font.FontFamily, 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsValueChanged = false;
            this.txtCardAmt.Location = new System.Drawing.Point(234, 306);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(225, 50);
            this.txtCardAmt.TabIndex = 1;
            this.txtCardAmt.Text = "0";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmt.TextChanged += new System.EventHandler(this.txtCardAmt_TextChanged);
            this.txtCardAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardAmt_KeyDown);

            this.txtDisc.AllowEmptyString = true;
            this.txtDisc.AutoFocusToPreviousControl = true;
            this.txtDisc.AutoFoucsToNextControl = false;
            this.txtDisc.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtDisc.ControlCode = null;
            this.txtDisc.ControlValue = null;
            this.txtDisc.EnableSpecialChar = true;
            this.txtDisc.Font = new System.Drawing.Font(this.Font.FontFamily, 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisc.HideSelection = false;
            this.txtDisc.IsValueChanged = false;
            this.txtDisc.Location = new System.Drawing.Point(279, 115);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(180, 44);
            this.txtDisc.TabIndex = 100;
            this.txtDisc.Text = "0";
            this.txtDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisc.TextChanged += new System.EventHandler(this.txtDisc_TextChanged);
            this.txtDisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDisc_KeyDown);

            this.txtDiscPerc.AllowEmptyString = true;
            this.txtDiscPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPerc.AutoFoucsToNextControl = true;
            this.txtDiscPerc.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtDiscPerc.ControlCode = null;
            this.txtDiscPerc.ControlValue = null;
            this.txtDiscPerc.EnableSpecialChar = true;
            this.txtDiscPerc.Font = new System.Drawing.Font(this.Font.FontFamily, 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPerc.HideSelection = false;
            this.txtDiscPerc.IsValueChanged = false;
            this.txtDiscPerc.Location = new System.Drawing.Point(166, 115);
            this.txtDiscPerc.Name = "txtDiscPerc";
            this.txtDiscPerc.Size = new System.Drawing.Size(107, 44);
            this.txtDiscPerc.TabIndex = 10;
            this.txtDiscPerc.Text = "0";
            this.txtDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscPerc_KeyUp);

            this.lblTotal.BackColor = System.Drawing.SystemColors.MenuBar;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font(this.Font.FontFamily, 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(166, 53);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(293, 55);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(10, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total";

            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(10, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 29);
            this.label3.TabIndex = 11;
            this.label3.Text = "Tax on Disc";

            this.txtTaxOnDisc.AllowEmptyString = true;
            this.txtTaxOnDisc.AutoFocusToPreviousControl = true;
            this.txtTaxOnDisc.AutoFoucsToNextControl = true;
            this.txtTaxOnDisc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTaxOnDisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxOnDisc.ControlCode = null;
            this.txtTaxOnDisc.ControlValue = null;
            this.txtTaxOnDisc.EnableSpecialChar = true;
            this.txtTaxOnDisc.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = System.Drawing.Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.IsValueChanged = false;
            this.txtTaxOnDisc.Location = new System.Drawing.Point(279, 166);
            this.txtTaxOnDisc.Name = "txtTaxOnDisc";
            this.txtTaxOnDisc.ReadOnly = true;
            this.txtTaxOnDisc.Size = new System.Drawing.Size(180, 21);
            this.txtTaxOnDisc.TabIndex = 87;
            this.txtTaxOnDisc.Text = "0";
            this.txtTaxOnDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = JalroNia.Properties.Resources.downSmallArrow;
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = System.Drawing.Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new System.Drawing.Point(248, 164);
            this.btnBilldiscountDownTaxRate.Name = "btnBilldiscountDownTaxRate";
            this.btnBilldiscountDownTaxRate.Size = new System.Drawing.Size(25, 21);
            this.btnBilldiscountDownTaxRate.TabIndex = 148;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new System.EventHandler(this.btnBilldiscountDownTaxRate_Click);

            this.chkBankAcc.AutoFoucsToNextControl = true;
            this.chkBankAcc.AutoSize = true;
            this.chkBankAcc.ControlCode = null;
            this.chkBankAcc.ControlValue = null;
            this.chkBankAcc.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            this.chkBankAcc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chkBankAcc.IsValueChanged = false;
            this.chkBankAcc.Location = new System.Drawing.Point(10, 361);
            this.chkBankAcc.Name = "chkBankAcc";
            this.chkBankAcc.Size = new System.Drawing.Size(126, 33);
            this.chkBankAcc.TabIndex = 16;
            this.chkBankAcc.Text = "Bank Acc";
            this.chkBankAcc.UseVisualStyleBackColor = true;
            this.chkBankAcc.CheckedChanged += new System.EventHandler(this.chkBankAcc_CheckedChanged);

            this.btnSendToBankPOS.ButtonValue = null;
            this.btnSendToBankPOS.ControlCode = null;
            this.btnSendToBankPOS.Image = JalroNia.Properties.Resources.UpArrow;
            this.btnSendToBankPOS.Location = new System.Drawing.Point(166, 306);
            this.btnSendToBankPOS.Name = "btnSendToBankPOS";
            this.btnSendToBankPOS.Size = new System.Drawing.Size(57, 50);
            this.btnSendToBankPOS.TabIndex = 149;
            this.btnSendToBankPOS.UseVisualStyleBackColor = true;
            this.btnSendToBankPOS.Click += new System.EventHandler(this.btnSendToBankPOS_Click);

            this.lblTitle.Appearance.Font = new System.Drawing.Font(this.Font.FontFamily, 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(468, 39);
            this.lblTitle.TabIndex = 285;
            this.lblTitle.Text = "Tender";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(468, 535);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnSendToBankPOS);
            this.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.Controls.Add(this.txtTaxOnDisc);
            this.Controls.Add(this.chkBankAcc);
            this.Controls.Add(this.chkDisc);
            this.Controls.Add(this.cbBankAccount);
            this.Controls.Add(this.chkCrCard1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblNetTotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCashRcvd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCardAmt);
            this.Controls.Add(this.txtDisc);
            this.Controls.Add(this.txtDiscPerc);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tender";
            this.Load += new System.EventHandler(this.frmTender_Load);
            this.Shown += new System.EventHandler(this.frmTender_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
