/*
 * Runs a payment dialog opened from a point-of-sale form, which is passed in as a dynamic object.
 * The constructor copies that form's total, card number, discount, cash, card and balance into
 * this dialog, and Post Invoice writes the edited values back before closing. The controls
 * themselves hold the shared state: every edit to discount, cash or card amount reruns Calculate,
 * which recomputes the balance and the loyalty points to be added. Pressing Enter on a card number
 * looks it up to show the customer and point balance. A redeem button then sends an OTP by SMS
 * and, once the typed code matches, turns the button's Tag into a discount. Validate checks the
 * totals and may require an authorisation dialog, which sets IsAuthorised, before anything is
 * posted.
 */
#region NameSpaces
using System;

using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using PelneTo;
using PelneTo.Masters;
using ZenleTo;
using Microsoft.CSharp.RuntimeBinder;

#endregion NameSpaces

namespace PelneTo
{
    ///<summary>
    /// Represents frmAllinOnePaymentclass, Which Contains all the funtions of the frmAllinOnePayment.cs class 
    ///</summary>
    public class frmAllinOnePayment : System.Windows.Forms.Form
    {
        #region UserDefinedProperties
        /// <summary>
        /// Calling form, reached through dynamic binding, so a member it lacks only shows up at run
        /// time as a RuntimeBinderException. Only the constructor taking obj sets it, and Cancel
        /// and Post Invoice both use it, so they need that constructor.
        /// </summary>
        private dynamic objPOS;
        /// <summary>
        /// Validate clears this before showing frmAuthorisations with this form, and treats it
        /// still being false afterwards as a refusal.
        /// </summary>
        public bool IsAuthorised = false;
        /// <summary>
        /// ButtonValue of the last redeem button whose OTP was confirmed, or 0. It is subtracted
        /// from the customer's new balance on posting. A fresh card lookup resets it together with
        /// the discount it produced.
        /// </summary>
        private double RedeemAmt = 0;
        /// <summary>
        /// Filled by a successful card lookup and used as the SMS destination for the OTP; cleared
        /// when the card is not found.
        /// </summary>
        private string MobileNumber = "";
        private string CustomerName = "";
        #endregion UserDefinedProperties

        #region UserDefinedMethods
        /// <summary>
        /// initializes frmAllinOnePaymentclass class
        /// </summary>
        public frmAllinOnePayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overlodaed constructor with more arguments
        /// </summary>
        /// <param name="obj"></param>
        public frmAllinOnePayment(dynamic obj)
        {
            InitializeComponent();
            objPOS = obj;
            // Must follow InitializeComponent because it writes the redeem buttons' Tags and fills
            // the salesman combo.
            Initialize();
            cbCardNo.RefreshLoyaltyCard();
            // Clears any selection the refresh left, so only the card text copied below is shown.
            cbCardNo.SelectedIndex = -1;
            lblTotal.Text = objPOS.txtBillAmount.Text;
            cbCardNo.Text = objPOS.cbCardNO.Text;
            // Setting the percentage recomputes txtDiscount from it through TextChanged, so the
            // discount amount is copied afterwards to keep the calling form's exact figure.
            txtDiscPerc.Text = objPOS.txtDiscPerc.Text;
            txtDiscount.Text = objPOS.txtDiscount.Text;
            txtCashRecvd.Text = objPOS.txtCash.Text;
            txtCardAmount.Text = objPOS.txtCard.Text;
            // Set after the amounts, whose TextChanged handlers ran Calculate, so the calling
            // form's balance is shown until the next edit.
            lblBalance.Text = objPOS.txtBalance.Text;
            cbSM.Text = objPOS.cbSM.Text;
            ZenbeVia.General.ShowPoleDisplay("Total:" + lblTotal.Text, "");
            // Either "Y" or "1" locks both discount boxes. Redeem buttons still write txtDiscount,
            // because disabling a control does not stop code from setting its Text.
            if (InventorySettings.BlockBillDiscount == "Y" || InventorySettings.BlockBillDiscount == "1")
            {
                txtDiscPerc.Enabled = txtDiscount.Enabled = false;
            }
        }
        /// <summary>
        /// Assigns the redeem buttons' discount amounts from a comma-separated setting, in the
        /// order 50, 100, 150, 200 points, and preselects the logged-in employee as salesman.
        /// </summary>
        private void Initialize()
        {
            //Tag should be in the order 50,100,150,200
            string Redeem = InventorySettings.RedeeemValuesSeperatedByComma;
            cbSM.RefreshEmployees();
            // With fewer than four values, the first missing index throws and the catch keeps what
            // was already assigned. For "40,90", the 50 and 100 buttons get 40 and 90, while the
            // 150 and 200 buttons keep their designer Tags of 150 and 200.
            try
            {
                string[] vals = Redeem.Split(',');
                btnRedeem50.Tag = vals[0];
                btnRedeem100.Tag = vals[1];
                btnRedeem150.Tag = vals[2];
                btnRedeem200.Tag = vals[3];
            }
            catch (Exception)
            {
            }
            // A zero or negative id leaves the combo as refreshed.
            if (General.EMPLOYEEID > 0)
                cbSM.SelectedValue = General.EMPLOYEEID;
        }
        /// <summary>
        /// Event Handler for the Button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel hands back the typed card number but none of the amounts.
            objPOS.CardNumber = cbCardNo.Text;
            Close();
        }
        /// <summary>
        /// Net is total minus discount, and balance is net minus cash and card. Example: total
        /// 1000, discount 100, cash 500 and card 300 give net 900 and balance 100. Points to add
        /// are net × PrivilegeCardPercentage / 100, so 900 at 2 gives 18. They are computed only
        /// when privilege cards are on and a selected card has a positive value; otherwise
        /// lblAddPoints keeps its previous text.
        /// </summary>
        void Calculate()
        {
            double netamt = 0;
            double cash = 0;
            double card = 0;
            netamt = General.Val(lblTotal.Text) - General.Val(txtDiscount.Text);
            cash = General.Val(txtCashRecvd.Text);
            card = General.Val(txtCardAmount.Text);
            if (MainSettings.AllowPrivilegeCard && General.Val(MainSettings.PrivilegeCardPercentage) > 0)
            {
                // Convert.ToInt32 of a null SelectedValue gives 0, so a typed number that was not
                // picked from the list adds no points.
                if (Convert.ToInt32(cbCardNo.SelectedValue) > 0)
                {
                    lblAddPoints.Text = ((netamt * General.Val(MainSettings.PrivilegeCardPercentage)) / 100).ToString();
                }
            }
            lblBalance.Text = (netamt - (cash + card)).ToString();
        }
        /// <summary>
        /// Shared by all digit keys and the point key. It appends the button's caption to
        /// General.ActiveTouchTextBox, first clearing that box when its text is selected.
        /// Exceptions, such as having no active box, are swallowed.
        /// </summary>
        private void btnDigit0_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                General.ActiveTouchTextBox.Append(((System.Windows.Forms.Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Backspace: removes the last character and leaves an empty box alone.
        /// </summary>
        private void btnX_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox.Text = "";
            General.ActiveTouchTextBox.Focus();
        }

        private void frmAllinOnePayment_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so this fixes only the horizontal position.
            Left = 600;
        }

        /// <summary>
        /// On Enter, looks up the typed text across all branches. A hit fills the customer name,
        /// mobile number and point balance, then recalculates. A miss offers to create a card
        /// through frmLoyaltyCard.
        /// </summary>
        private void cbCardNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    bool IsCardFound = false;
                    if (cbCardNo.Text.Trim().Length == 0)
                        txtDiscount.Focus();
                    // A discount produced by an earlier redeem belongs to the previous card, so it
                    // is reset before the new lookup. A discount typed by hand, with RedeemAmt at
                    // 0, is kept.
                    if (RedeemAmt > 0)
                        txtDiscount.Text = "0.00";
                    RedeemAmt = 0;
                    lblRedeemPoints.Text = "";
                    // Runs for empty text as well, but the not-found prompt below needs non-empty
                    // text. Any exception is swallowed, leaving the fields as reset above.
                    ds = new CydaVo.Masters.PrivilageCard().LoadLoyaltyCardByCardNoAllBranch(cbCardNo.Text.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            MobileNumber = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                            CustomerName = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                            lblCustomerName.Text = ds.Tables[0].Rows[0]["Title"].ToString() + " " + ds.Tables[0].Rows[0]["CustomerName"] + "-" + ds.Tables[0].Rows[0]["MobileNo"];
                            // Shown with two decimals. The redeem buttons compare against this
                            // figure, and it is the base of the new balance sent on posting.
                            lblAvailablePoints.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["CurrentBalance"].ToString()).ToString("0.00");
                            txtDiscPerc.Focus();
                            IsCardFound = true;
                            Calculate();
                            // Returning skips the empty-text check at the end of the handler.
                            return;
                        }
                    }
                    if (!IsCardFound && cbCardNo.Text.Trim().Length > 0)
                    {
                        lblCustomerName.Text = "";
                        lblAvailablePoints.Text = "0.00";
                        MobileNumber = CustomerName = "";
                        if (General.ShowMessageBox("Mobile No / Card not found.\nCreate a new Loyalty Card?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // A non-empty result is put into the combo after the list reloads. Its
                            // customer details are looked up only when Enter is pressed again.
                            string CardNo = new frmLoyaltyCard(cbCardNo.Text).ShowMe();
                            if (CardNo != "")
                            {
                                cbCardNo.RefreshLoyaltyCard();
                                cbCardNo.Text = CardNo;
                            }
                        }
                        else
                        {
                            txtDiscPerc.Focus();
                        }
                    }
                    else
                    {
                        txtDiscPerc.Focus();
                    }
                }
                catch (Exception)
                {
                }
            }
            // Also reached after the lookup path, moving focus to the discount whenever the card
            // box is blank.
            if (e.KeyCode == Keys.Return && cbCardNo.Text == "")
            {
                txtDiscount.Focus();
            }
        }
        private void cbCardNo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shared by all five redeem buttons. ButtonValue is the points spent and Tag is the
        /// discount amount. Redeeming needs available points of at least ButtonValue, a positive
        /// Tag, a Yes, and a matching typed OTP. Example: with 120 available, the 100-point button
        /// with Tag 50 sets discount 50 and RedeemAmt 100, while the 150 button takes the else
        /// branch. The 0 button's Tag "0" fails the positive test, so it clears any redeem.
        /// </summary>
        private void btnRedeem50_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)sender;
            if (General.Val(lblAvailablePoints.Text) >= General.Val(btn.ButtonValue) && General.Val(btn.Tag) > 0)
            {
                string OTP = GenerateOtp();
                BriterelSMS polsms = new BriterelSMS();
                polsms.OTP = OTP;
                polsms.PrevilegePointRedeem = btn.Text;
                polsms.PrevilegeCardNumber = cbCardNo.Text;
                polsms.CustomerName = lblCustomerName.Text;
                // The SMS goes out before the cashier confirms, sent to the mobile number from the
                // last successful lookup.
                polsms.SendSMS("PN", MobileNumber, true);
                // Because && short-circuits, the OTP prompt appears only after Yes. A No, a closed
                // prompt or a wrong code leaves the discount unchanged.
                if (General.ShowMessageBox("An One Time Password(OTP) is Sent to the Customer's Requested Number \r\n Are you sure to use the Points? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes && PromptOtp() == OTP)
                {
                    // Writing txtDiscount already runs Calculate through TextChanged; the explicit
                    // call repeats it once RedeemAmt is set.
                    txtDiscount.Text = btn.Tag.ToString();
                    lblRedeemPoints.Text = btn.Text;
                    RedeemAmt = General.Val(btn.ButtonValue.ToString());
                    Calculate();
                }
            }
            else
            {
                txtDiscount.Text = "0.00";
                lblRedeemPoints.Text = "";
                RedeemAmt = 0;
            }
        }

        /// <summary>
        /// Builds a modal dialog with one text box and an OK button, which Enter triggers through
        /// AcceptButton. It returns the trimmed text on OK and an empty string otherwise, and an
        /// empty string never equals a six-digit code.
        /// </summary>
        internal static string PromptOtp()
        {
            using (System.Windows.Forms.Form dlg = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox();
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button();
                dlg.Text = "Enter OTP";
                dlg.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                dlg.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                dlg.ClientSize = new System.Drawing.Size(220, 75);
                txt.SetBounds(10, 10, 200, 22);
                ok.Text = "OK";
                ok.DialogResult = System.Windows.Forms.DialogResult.OK;
                ok.SetBounds(135, 42, 75, 25);
                dlg.Controls.Add(txt);
                dlg.Controls.Add(ok);
                dlg.AcceptButton = ok;
                return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK ? txt.Text.Trim() : "";
            }
        }

        /// <summary>
        /// Reads four random bytes as a uint and keeps the remainder modulo 1,000,000. D6 then pads
        /// it to six digits, so 42 becomes "000042" and every result is six characters long.
        /// </summary>
        private static string GenerateOtp()
        {
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            uint value = BitConverter.ToUInt32(bytes, 0) % 1000000;
            return value.ToString("D6");
        }

        /// <summary>
        /// Enables card entry when checked, and fills the card amount with whatever cash leaves
        /// unpaid: total 1000, discount 0 and cash 600 give 400. Unchecking only disables the box;
        /// an amount already there still counts in Calculate and Validate.
        /// </summary>
        private void chkCardAmount_CheckedChanged(object sender, EventArgs e)
        {
            double netamt = 0;
            double cash = 0;
            double card = 0;
            txtCardAmount.Enabled = chkCardAmount.Checked;
            netamt = General.Val(lblTotal.Text) - General.Val(txtDiscount.Text);
            cash = General.Val(txtCashRecvd.Text);
            card = General.Val(txtCardAmount.Text);
            if ((netamt - cash) > 0 && chkCardAmount.Checked)
            {
                txtCardAmount.Text = (netamt - cash).ToString();
            }
        }

        /// <summary>
        /// Used only by Post Invoice. Every failing amount check shows its own message. If
        /// authorisation is required and a discount exists, the dialog then runs even when amount
        /// checks failed, and a refusal returns false at once.
        /// </summary>
        private bool Validate()
        {
            double netamt = 0;
            double cash = 0;
            double card = 0;
            double disc = 0;
            bool isvalid = true;
            netamt = General.Val(lblTotal.Text) - General.Val(txtDiscount.Text);
            disc = General.Val(txtDiscount.Text);
            cash = General.Val(txtCashRecvd.Text);
            card = General.Val(txtCardAmount.Text);

            // Checked only for a positive net. When the discount equals or exceeds the total, any
            // card amount passes this check.
            if (netamt < card && netamt > 0)
            {
                General.ShowMessageBox("Sum Of All Card Amounts should not be more than total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                isvalid = false;
            }
            // Example: net 900, cash 500 and card 300 leave 100 unpaid, so the check fails.
            // Overpayment passes and shows as a negative balance.
            if ((netamt - (cash + card)) > 0)
            {
                General.ShowMessageBox("Total is greater than the payments received", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtCashRecvd.Focus();
                isvalid = false;
            }
            if (netamt < card && netamt > 0)
            {
                General.ShowMessageBox("Card amount is more than total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                isvalid = false;
            }
            if (InventorySettings.SetAuthorizationinSales)
            {
                // Only a positive discount triggers authorisation; a zero discount posts without
                // it.
                if (General.Val(txtDiscount.Text) > 0)
                {
                    IsAuthorised = false;
                    string FormType = "allinonepayment";
                    frmAuthorisations frmAuthorisations = new frmAuthorisations(this, FormType, "");
                    frmAuthorisations.ShowDialog();
                    if (IsAuthorised == false)
                    {
                        return false;
                    }
                }
            }
            return isvalid;
        }

        /// <summary>
        /// Sends every amount and customer field back through dynamic members, sets Printbill, then
        /// closes. Nothing is written when Validate returns false.
        /// </summary>
        private void btnPostInvoice_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                objPOS.AllinOnePaymentDiscouId.Text = RedeemAmt.ToString();
                objPOS.RedeemAmount = RedeemAmt;
                // Net bill after discount: a 1000 total with a 100 discount sends 900.
                objPOS.BillAmount.Text = (General.Val(lblTotal.Text) - General.Val(txtDiscount.Text)).ToString();
                objPOS.txtDiscPerc.Text = txtDiscPerc.Text;
                objPOS.txtDiscount.Text = txtDiscount.Text;
                objPOS.Cash.Text = objPOS.txtCash.Text = txtCashRecvd.Text;
                objPOS.txtCard.Text = txtCardAmount.Text;
                objPOS.txtBalance.Text = lblBalance.Text;
                objPOS.CardName.Text = CustomerName;
                objPOS.CustomerSMSRedeem.Text = lblAddPoints.Text;
                objPOS.txtIssueCredits.Text = lblAvailablePoints.Text;
                objPOS.CustomerMobileNumber.Text = MobileNumber;
                // New point balance is available plus added minus redeemed, for example 120 + 18 −
                // 100 = 38.
                objPOS.CustomerCurrentBalance.Text = (General.Val(lblAvailablePoints.Text) + General.Val(lblAddPoints.Text) - RedeemAmt).ToString();
                objPOS.cbSM.SelectedValue = cbSM.SelectedValue;
                objPOS.CardNumber = cbCardNo.Text;
                objPOS.Printbill = true;
                try
                {

                    // Prefixing "0" turns a null SelectedValue into "0", giving id 0. A
                    // non-numeric value throws, and the catch leaves CustomerId as it was.
                    objPOS.CustomerId = Convert.ToInt32("0" + cbCardNo.SelectedValue?.ToString());
                }
                catch (Exception)
                {
                    
                }
                Close();
            }
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void txtCashRecvd_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void txtCardAmount_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Takes the percentage of the gross total: 10 on a 1000 total writes 100. That write fires
        /// txtDiscount_TextChanged, so Calculate runs twice.
        /// </summary>
        private void txtDiscPerc_TextChanged(object sender, EventArgs e)
        {
            double NetAmt = 0;
            double discamt = 0;
            double discper = 0;
            bool isvalid = true;
            NetAmt = General.Val(lblTotal.Text);
            discper = General.Val(txtDiscPerc.Text);
            discamt = NetAmt * discper / 100;
            txtDiscount.Text = discamt.ToString();
            Calculate();
        }

        private void chkCardAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chkCardAmount.Checked)
                    txtCardAmount.Focus();
            }
        }

        private void cbSM_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    btnPostInvoice.Focus();
                }
                catch (Exception)
                {
                }
            }
        }
        private void cbSM_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves from the card amount to the salesman combo, whose own Enter handler then
        /// focuses Post Invoice.
        /// </summary>
        private void txtCardAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    cbSM.Focus();
                }
                catch (Exception)
                {
                }
            }
        }
        private void lnkShowAllCards_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            new PelneTo.Masters.frmShowAllLoyaltyCards().ShowDialog();
        }

        /// <summary>
        /// Lists the card's balance in every branch, one "BranchName:CurrentBalance" line each. If
        /// the lookup throws, the message box still shows whatever lines were built, possibly none.
        /// </summary>
        private void lnkAvailablePoints_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string Print = "";
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = new CydaVo.Masters.PrivilageCard().LoadAllBranchLoyaltyCardByCardNoAllBranch(cbCardNo.Text.ToString());
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Print = Print + Environment.NewLine + ds.Tables[0].Rows[i]["BranchName"].ToString() + ":" + ds.Tables[0].Rows[i]["CurrentBalance"].ToString();
                }
            }
            catch (Exception)
            {
            }
            ZenbeVia.General.ShowMessageBox(Print, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        #endregion UserDefinedMethods

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler above. All digit and point keys share
        /// btnDigit0_Click, and all redeem buttons share btnRedeem50_Click_1. Each redeem button's
        /// ButtonValue gives its points and its Tag the default discount, which Initialize may
        /// replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAllinOne = new ZenbeVia.Windows.Forms.Panel();
            this.lnkAvailablePoints = new ZenbeVia.Windows.Forms.LinkLabel();
            this.pnlGNkeyboard = new ZenbeVia.Windows.Forms.Panel();
            this.btnCharacterKB = new ZenbeVia.Windows.Forms.Button();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.btnX = new ZenbeVia.Windows.Forms.Button();
            this.btnEnter = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit3 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit2 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit1 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit6 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit5 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit4 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit9 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit8 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit7 = new ZenbeVia.Windows.Forms.Button();
            this.btnPoint = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit0 = new ZenbeVia.Windows.Forms.Button();
            this.cbSM = new ZenleTo.EmployeeCombo();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPostInvoice = new ZenbeVia.Windows.Forms.Button();
            this.chkCardAmount = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtCardAmount = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblRedeemPoints = new ZenbeVia.Windows.Forms.Label();
            this.lblAddPoints = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.lblAvailablePoints = new ZenbeVia.Windows.Forms.Label();
            this.lblBalance = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtCashRecvd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtDiscount = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtDiscPerc = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnRedeem0 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem50 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem100 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem150 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem200 = new ZenbeVia.Windows.Forms.Button();
            this.cbCardNo = new ZenleTo.LoyaltyCardCombo();
            this.lblCustomerName = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lnkShowAllCards = new ZenbeVia.Windows.Forms.LinkLabel();
            this.pnlAllinOne.SuspendLayout();
            this.pnlGNkeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAllinOne
            // 
            this.pnlAllinOne.BackColor = System.Drawing.Color.White;
            this.pnlAllinOne.ControlCode = null;
            this.pnlAllinOne.Controls.Add(this.lnkShowAllCards);
            this.pnlAllinOne.Controls.Add(this.lnkAvailablePoints);
            this.pnlAllinOne.Controls.Add(this.pnlGNkeyboard);
            this.pnlAllinOne.Controls.Add(this.cbSM);
            this.pnlAllinOne.Controls.Add(this.label11);
            this.pnlAllinOne.Controls.Add(this.btnCancel);
            this.pnlAllinOne.Controls.Add(this.btnPostInvoice);
            this.pnlAllinOne.Controls.Add(this.chkCardAmount);
            this.pnlAllinOne.Controls.Add(this.txtCardAmount);
            this.pnlAllinOne.Controls.Add(this.lblRedeemPoints);
            this.pnlAllinOne.Controls.Add(this.lblAddPoints);
            this.pnlAllinOne.Controls.Add(this.label10);
            this.pnlAllinOne.Controls.Add(this.lblAvailablePoints);
            this.pnlAllinOne.Controls.Add(this.lblBalance);
            this.pnlAllinOne.Controls.Add(this.label7);
            this.pnlAllinOne.Controls.Add(this.txtCashRecvd);
            this.pnlAllinOne.Controls.Add(this.label5);
            this.pnlAllinOne.Controls.Add(this.txtDiscount);
            this.pnlAllinOne.Controls.Add(this.txtDiscPerc);
            this.pnlAllinOne.Controls.Add(this.label4);
            this.pnlAllinOne.Controls.Add(this.lblTotal);
            this.pnlAllinOne.Controls.Add(this.label2);
            this.pnlAllinOne.Controls.Add(this.lineSeprator1);
            this.pnlAllinOne.Controls.Add(this.btnRedeem0);
            this.pnlAllinOne.Controls.Add(this.btnRedeem50);
            this.pnlAllinOne.Controls.Add(this.btnRedeem100);
            this.pnlAllinOne.Controls.Add(this.btnRedeem150);
            this.pnlAllinOne.Controls.Add(this.btnRedeem200);
            this.pnlAllinOne.Controls.Add(this.cbCardNo);
            this.pnlAllinOne.Controls.Add(this.lblCustomerName);
            this.pnlAllinOne.Controls.Add(this.label1);
            this.pnlAllinOne.Location = new System.Drawing.Point(0, 7);
            this.pnlAllinOne.Name = "pnlAllinOne";
            this.pnlAllinOne.Size = new System.Drawing.Size(414, 688);
            this.pnlAllinOne.TabIndex = 3;
            // 
            // lnkAvailablePoints
            // 
            this.lnkAvailablePoints.AutoSize = true;
            this.lnkAvailablePoints.ControlCode = null;
            this.lnkAvailablePoints.LinkColor = System.Drawing.Color.Blue;
            this.lnkAvailablePoints.Location = new System.Drawing.Point(11, 66);
            this.lnkAvailablePoints.Name = "lnkAvailablePoints";
            this.lnkAvailablePoints.Size = new System.Drawing.Size(100, 16);
            this.lnkAvailablePoints.TabIndex = 59;
            this.lnkAvailablePoints.TabStop = true;
            this.lnkAvailablePoints.Text = "Available Points";
            this.lnkAvailablePoints.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAvailablePoints_LinkClicked);
            // 
            // pnlGNkeyboard
            // 
            this.pnlGNkeyboard.BackColor = System.Drawing.Color.Black;
            this.pnlGNkeyboard.ControlCode = null;
            this.pnlGNkeyboard.Controls.Add(this.btnCharacterKB);
            this.pnlGNkeyboard.Controls.Add(this.btnClear);
            this.pnlGNkeyboard.Controls.Add(this.btnX);
            this.pnlGNkeyboard.Controls.Add(this.btnEnter);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit3);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit2);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit1);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit6);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit5);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit4);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit9);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit8);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit7);
            this.pnlGNkeyboard.Controls.Add(this.btnPoint);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit0);
            this.pnlGNkeyboard.Location = new System.Drawing.Point(36, 454);
            this.pnlGNkeyboard.Name = "pnlGNkeyboard";
            this.pnlGNkeyboard.Size = new System.Drawing.Size(301, 231);
            this.pnlGNkeyboard.TabIndex = 58;
            // 
            // btnCharacterKB
            // 
            this.btnCharacterKB.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnCharacterKB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCharacterKB.ButtonValue = null;
            this.btnCharacterKB.ControlCode = null;
            this.btnCharacterKB.Enabled = false;
            this.btnCharacterKB.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCharacterKB.FlatAppearance.BorderSize = 0;
            this.btnCharacterKB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnCharacterKB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCharacterKB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCharacterKB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharacterKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharacterKB.ForeColor = System.Drawing.Color.White;
            this.btnCharacterKB.Location = new System.Drawing.Point(226, 3);
            this.btnCharacterKB.Margin = new System.Windows.Forms.Padding(4);
            this.btnCharacterKB.Name = "btnCharacterKB";
            this.btnCharacterKB.Size = new System.Drawing.Size(72, 55);
            this.btnCharacterKB.TabIndex = 52;
            this.btnCharacterKB.Text = "ABC";
            this.btnCharacterKB.UseVisualStyleBackColor = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(226, 60);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 55);
            this.btnClear.TabIndex = 51;
            this.btnClear.Text = "C";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnX
            // 
            this.btnX.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnX.ButtonValue = null;
            this.btnX.ControlCode = null;
            this.btnX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnX.FlatAppearance.BorderSize = 0;
            this.btnX.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnX.ForeColor = System.Drawing.Color.White;
            this.btnX.Location = new System.Drawing.Point(152, 174);
            this.btnX.Margin = new System.Windows.Forms.Padding(4);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(72, 55);
            this.btnX.TabIndex = 50;
            this.btnX.Text = "X";
            this.btnX.UseVisualStyleBackColor = false;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.FromArgb(0, 161, 32);
            this.btnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnter.ButtonValue = null;
            this.btnEnter.ControlCode = null;
            this.btnEnter.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnEnter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnEnter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnter.ForeColor = System.Drawing.Color.White;
            this.btnEnter.Location = new System.Drawing.Point(226, 117);
            this.btnEnter.Margin = new System.Windows.Forms.Padding(4);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(72, 112);
            this.btnEnter.TabIndex = 49;
            this.btnEnter.Text = "Enter";
            this.btnEnter.UseVisualStyleBackColor = false;
            // 
            // btnDigit3
            // 
            this.btnDigit3.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit3.ButtonValue = null;
            this.btnDigit3.ControlCode = null;
            this.btnDigit3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit3.FlatAppearance.BorderSize = 0;
            this.btnDigit3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit3.ForeColor = System.Drawing.Color.White;
            this.btnDigit3.Location = new System.Drawing.Point(152, 117);
            this.btnDigit3.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit3.Name = "btnDigit3";
            this.btnDigit3.Size = new System.Drawing.Size(72, 55);
            this.btnDigit3.TabIndex = 48;
            this.btnDigit3.Text = "3";
            this.btnDigit3.UseVisualStyleBackColor = false;
            this.btnDigit3.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit2
            // 
            this.btnDigit2.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit2.ButtonValue = null;
            this.btnDigit2.ControlCode = null;
            this.btnDigit2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit2.FlatAppearance.BorderSize = 0;
            this.btnDigit2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit2.ForeColor = System.Drawing.Color.White;
            this.btnDigit2.Location = new System.Drawing.Point(78, 117);
            this.btnDigit2.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit2.Name = "btnDigit2";
            this.btnDigit2.Size = new System.Drawing.Size(72, 55);
            this.btnDigit2.TabIndex = 47;
            this.btnDigit2.Text = "2";
            this.btnDigit2.UseVisualStyleBackColor = false;
            this.btnDigit2.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit1
            // 
            this.btnDigit1.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit1.ButtonValue = null;
            this.btnDigit1.ControlCode = null;
            this.btnDigit1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit1.FlatAppearance.BorderSize = 0;
            this.btnDigit1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit1.ForeColor = System.Drawing.Color.White;
            this.btnDigit1.Location = new System.Drawing.Point(3, 117);
            this.btnDigit1.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit1.Name = "btnDigit1";
            this.btnDigit1.Size = new System.Drawing.Size(72, 55);
            this.btnDigit1.TabIndex = 46;
            this.btnDigit1.Text = "1";
            this.btnDigit1.UseVisualStyleBackColor = false;
            this.btnDigit1.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit6
            // 
            this.btnDigit6.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit6.ButtonValue = null;
            this.btnDigit6.ControlCode = null;
            this.btnDigit6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit6.FlatAppearance.BorderSize = 0;
            this.btnDigit6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit6.ForeColor = System.Drawing.Color.White;
            this.btnDigit6.Location = new System.Drawing.Point(152, 60);
            this.btnDigit6.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit6.Name = "btnDigit6";
            this.btnDigit6.Size = new System.Drawing.Size(72, 55);
            this.btnDigit6.TabIndex = 45;
            this.btnDigit6.Text = "6";
            this.btnDigit6.UseVisualStyleBackColor = false;
            this.btnDigit6.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit5
            // 
            this.btnDigit5.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit5.ButtonValue = null;
            this.btnDigit5.ControlCode = null;
            this.btnDigit5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit5.FlatAppearance.BorderSize = 0;
            this.btnDigit5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit5.ForeColor = System.Drawing.Color.White;
            this.btnDigit5.Location = new System.Drawing.Point(78, 60);
            this.btnDigit5.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit5.Name = "btnDigit5";
            this.btnDigit5.Size = new System.Drawing.Size(72, 55);
            this.btnDigit5.TabIndex = 44;
            this.btnDigit5.Text = "5";
            this.btnDigit5.UseVisualStyleBackColor = false;
            this.btnDigit5.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit4
            // 
            this.btnDigit4.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit4.ButtonValue = null;
            this.btnDigit4.ControlCode = null;
            this.btnDigit4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit4.FlatAppearance.BorderSize = 0;
            this.btnDigit4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit4.ForeColor = System.Drawing.Color.White;
            this.btnDigit4.Location = new System.Drawing.Point(3, 60);
            this.btnDigit4.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit4.Name = "btnDigit4";
            this.btnDigit4.Size = new System.Drawing.Size(72, 55);
            this.btnDigit4.TabIndex = 43;
            this.btnDigit4.Text = "4";
            this.btnDigit4.UseVisualStyleBackColor = false;
            this.btnDigit4.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit9
            // 
            this.btnDigit9.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit9.ButtonValue = null;
            this.btnDigit9.ControlCode = null;
            this.btnDigit9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit9.FlatAppearance.BorderSize = 0;
            this.btnDigit9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit9.ForeColor = System.Drawing.Color.White;
            this.btnDigit9.Location = new System.Drawing.Point(152, 3);
            this.btnDigit9.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit9.Name = "btnDigit9";
            this.btnDigit9.Size = new System.Drawing.Size(72, 55);
            this.btnDigit9.TabIndex = 42;
            this.btnDigit9.Text = "9";
            this.btnDigit9.UseVisualStyleBackColor = false;
            this.btnDigit9.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit8
            // 
            this.btnDigit8.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit8.ButtonValue = null;
            this.btnDigit8.ControlCode = null;
            this.btnDigit8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit8.FlatAppearance.BorderSize = 0;
            this.btnDigit8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit8.ForeColor = System.Drawing.Color.White;
            this.btnDigit8.Location = new System.Drawing.Point(78, 3);
            this.btnDigit8.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit8.Name = "btnDigit8";
            this.btnDigit8.Size = new System.Drawing.Size(72, 55);
            this.btnDigit8.TabIndex = 41;
            this.btnDigit8.Text = "8";
            this.btnDigit8.UseVisualStyleBackColor = false;
            this.btnDigit8.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit7
            // 
            this.btnDigit7.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit7.ButtonValue = null;
            this.btnDigit7.ControlCode = null;
            this.btnDigit7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit7.FlatAppearance.BorderSize = 0;
            this.btnDigit7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit7.ForeColor = System.Drawing.Color.White;
            this.btnDigit7.Location = new System.Drawing.Point(3, 3);
            this.btnDigit7.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit7.Name = "btnDigit7";
            this.btnDigit7.Size = new System.Drawing.Size(72, 55);
            this.btnDigit7.TabIndex = 40;
            this.btnDigit7.Text = "7";
            this.btnDigit7.UseVisualStyleBackColor = false;
            this.btnDigit7.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnPoint
            // 
            this.btnPoint.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPoint.ButtonValue = null;
            this.btnPoint.ControlCode = null;
            this.btnPoint.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPoint.FlatAppearance.BorderSize = 0;
            this.btnPoint.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnPoint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnPoint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPoint.ForeColor = System.Drawing.Color.White;
            this.btnPoint.Location = new System.Drawing.Point(78, 174);
            this.btnPoint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new System.Drawing.Size(72, 55);
            this.btnPoint.TabIndex = 38;
            this.btnPoint.Text = ".";
            this.btnPoint.UseVisualStyleBackColor = false;
            this.btnPoint.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit0
            // 
            this.btnDigit0.BackColor = System.Drawing.Color.FromArgb(82, 80, 85);
            this.btnDigit0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit0.ButtonValue = null;
            this.btnDigit0.ControlCode = null;
            this.btnDigit0.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit0.FlatAppearance.BorderSize = 0;
            this.btnDigit0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnDigit0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDigit0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit0.ForeColor = System.Drawing.Color.White;
            this.btnDigit0.Location = new System.Drawing.Point(3, 174);
            this.btnDigit0.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit0.Name = "btnDigit0";
            this.btnDigit0.Size = new System.Drawing.Size(72, 55);
            this.btnDigit0.TabIndex = 37;
            this.btnDigit0.Text = "0";
            this.btnDigit0.UseVisualStyleBackColor = false;
            this.btnDigit0.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // cbSM
            // 
            this.cbSM.AllowDrop = true;
            this.cbSM.AllowEmptyString = true;
            this.cbSM.AllowNonListItem = false;
            this.cbSM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSM.AutoFocusToPreviousControl = true;
            this.cbSM.AutoFoucsToNextControl = false;
            this.cbSM.ControlCode = null;
            this.cbSM.ControlValue = null;
            this.cbSM.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSM.FormattingEnabled = true;
            this.cbSM.HasControlKeyPressed = false;
            this.cbSM.Location = new System.Drawing.Point(193, 286);
            this.cbSM.Name = "cbSM";
            this.cbSM.RefreshOnFocus = true;
            this.cbSM.Size = new System.Drawing.Size(175, 30);
            this.cbSM.TabIndex = 16;
            this.cbSM.SelectedIndexChanged += new System.EventHandler(this.cbSM_SelectedIndexChanged);
            this.cbSM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSM_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(24, 293);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 28;
            this.label11.Text = "SM";
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(24, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 48);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPostInvoice
            // 
            this.btnPostInvoice.ButtonValue = null;
            this.btnPostInvoice.ControlCode = null;
            this.btnPostInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPostInvoice.Location = new System.Drawing.Point(244, 327);
            this.btnPostInvoice.Name = "btnPostInvoice";
            this.btnPostInvoice.Size = new System.Drawing.Size(124, 48);
            this.btnPostInvoice.TabIndex = 17;
            this.btnPostInvoice.Text = "Post Invoice";
            this.btnPostInvoice.UseVisualStyleBackColor = true;
            this.btnPostInvoice.Click += new System.EventHandler(this.btnPostInvoice_Click);
            // 
            // chkCardAmount
            // 
            this.chkCardAmount.AutoFoucsToNextControl = false;
            this.chkCardAmount.AutoSize = true;
            this.chkCardAmount.ControlCode = null;
            this.chkCardAmount.ControlValue = null;
            this.chkCardAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCardAmount.Location = new System.Drawing.Point(24, 223);
            this.chkCardAmount.Name = "chkCardAmount";
            this.chkCardAmount.Size = new System.Drawing.Size(118, 22);
            this.chkCardAmount.TabIndex = 25;
            this.chkCardAmount.Text = "Card Amount";
            this.chkCardAmount.UseVisualStyleBackColor = true;
            this.chkCardAmount.CheckedChanged += new System.EventHandler(this.chkCardAmount_CheckedChanged);
            this.chkCardAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCardAmount_KeyDown);
            // 
            // txtCardAmount
            // 
            this.txtCardAmount.AllowEmptyString = true;
            this.txtCardAmount.AutoFocusToPreviousControl = true;
            this.txtCardAmount.AutoFoucsToNextControl = false;
            this.txtCardAmount.ControlCode = null;
            this.txtCardAmount.ControlValue = null;
            this.txtCardAmount.Enabled = false;
            this.txtCardAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmount.ForeColor = System.Drawing.Color.Blue;
            this.txtCardAmount.HideSelection = false;
            this.txtCardAmount.IsNumericTextBox = true;
            this.txtCardAmount.Location = new System.Drawing.Point(193, 218);
            this.txtCardAmount.Name = "txtCardAmount";
            this.txtCardAmount.Size = new System.Drawing.Size(175, 26);
            this.txtCardAmount.TabIndex = 16;
            this.txtCardAmount.Text = "0.00";
            this.txtCardAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmount.TextChanged += new System.EventHandler(this.txtCardAmount_TextChanged);
            this.txtCardAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardAmount_KeyDown);
            // 
            // lblRedeemPoints
            // 
            this.lblRedeemPoints.AutoSize = true;
            this.lblRedeemPoints.ControlCode = null;
            this.lblRedeemPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemPoints.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblRedeemPoints.Location = new System.Drawing.Point(122, 377);
            this.lblRedeemPoints.Name = "lblRedeemPoints";
            this.lblRedeemPoints.Size = new System.Drawing.Size(116, 18);
            this.lblRedeemPoints.TabIndex = 22;
            this.lblRedeemPoints.Text = "Redeem Points";
            // 
            // lblAddPoints
            // 
            this.lblAddPoints.AutoSize = true;
            this.lblAddPoints.ControlCode = null;
            this.lblAddPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddPoints.ForeColor = System.Drawing.Color.Blue;
            this.lblAddPoints.Location = new System.Drawing.Point(314, 66);
            this.lblAddPoints.Name = "lblAddPoints";
            this.lblAddPoints.Size = new System.Drawing.Size(40, 19);
            this.lblAddPoints.TabIndex = 21;
            this.lblAddPoints.Text = "0.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(187, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Points to be Added";
            // 
            // lblAvailablePoints
            // 
            this.lblAvailablePoints.AutoSize = true;
            this.lblAvailablePoints.ControlCode = null;
            this.lblAvailablePoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailablePoints.ForeColor = System.Drawing.Color.Red;
            this.lblAvailablePoints.Location = new System.Drawing.Point(129, 66);
            this.lblAvailablePoints.Name = "lblAvailablePoints";
            this.lblAvailablePoints.Size = new System.Drawing.Size(40, 19);
            this.lblAvailablePoints.TabIndex = 19;
            this.lblAvailablePoints.Text = "0.00";
            // 
            // lblBalance
            // 
            this.lblBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance.ControlCode = null;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Location = new System.Drawing.Point(193, 249);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(175, 32);
            this.lblBalance.TabIndex = 17;
            this.lblBalance.Text = "0.00";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(24, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 18);
            this.label7.TabIndex = 16;
            this.label7.Text = "Balance";
            // 
            // txtCashRecvd
            // 
            this.txtCashRecvd.AllowEmptyString = true;
            this.txtCashRecvd.AutoFocusToPreviousControl = true;
            this.txtCashRecvd.AutoFoucsToNextControl = true;
            this.txtCashRecvd.ControlCode = null;
            this.txtCashRecvd.ControlValue = null;
            this.txtCashRecvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRecvd.ForeColor = System.Drawing.Color.Teal;
            this.txtCashRecvd.HideSelection = false;
            this.txtCashRecvd.IsNumericTextBox = true;
            this.txtCashRecvd.Location = new System.Drawing.Point(193, 169);
            this.txtCashRecvd.Name = "txtCashRecvd";
            this.txtCashRecvd.Size = new System.Drawing.Size(175, 46);
            this.txtCashRecvd.TabIndex = 15;
            this.txtCashRecvd.Text = "0.00";
            this.txtCashRecvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRecvd.TextChanged += new System.EventHandler(this.txtCashRecvd_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(24, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 18);
            this.label5.TabIndex = 14;
            this.label5.Text = "Cash Received";
            // 
            // txtDiscount
            // 
            this.txtDiscount.AllowEmptyString = true;
            this.txtDiscount.AutoFocusToPreviousControl = true;
            this.txtDiscount.AutoFoucsToNextControl = true;
            this.txtDiscount.ControlCode = null;
            this.txtDiscount.ControlValue = null;
            this.txtDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.ForeColor = System.Drawing.Color.Blue;
            this.txtDiscount.HideSelection = false;
            this.txtDiscount.IsNumericTextBox = true;
            this.txtDiscount.Location = new System.Drawing.Point(193, 138);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(175, 26);
            this.txtDiscount.TabIndex = 13;
            this.txtDiscount.Text = "0.00";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // txtDiscPerc
            // 
            this.txtDiscPerc.AllowEmptyString = true;
            this.txtDiscPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPerc.AutoFoucsToNextControl = true;
            this.txtDiscPerc.ControlCode = null;
            this.txtDiscPerc.ControlValue = null;
            this.txtDiscPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPerc.HideSelection = false;
            this.txtDiscPerc.IsNumericTextBox = true;
            this.txtDiscPerc.Location = new System.Drawing.Point(104, 138);
            this.txtDiscPerc.Name = "txtDiscPerc";
            this.txtDiscPerc.Size = new System.Drawing.Size(83, 26);
            this.txtDiscPerc.TabIndex = 12;
            this.txtDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPerc.TextChanged += new System.EventHandler(this.txtDiscPerc_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(24, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 18);
            this.label4.TabIndex = 11;
            this.label4.Text = "Discount";
            // 
            // lblTotal
            // 
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(193, 97);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(175, 32);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 18);
            this.label2.TabIndex = 9;
            this.label2.Text = "Total Amount";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(3, 82);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(372, 11);
            this.lineSeprator1.TabIndex = 8;
            this.lineSeprator1.TabStop = false;
            // 
            // btnRedeem0
            // 
            this.btnRedeem0.ButtonValue = "0";
            this.btnRedeem0.ControlCode = null;
            this.btnRedeem0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem0.Location = new System.Drawing.Point(328, 398);
            this.btnRedeem0.Name = "btnRedeem0";
            this.btnRedeem0.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem0.TabIndex = 7;
            this.btnRedeem0.Tag = "0";
            this.btnRedeem0.Text = "0";
            this.btnRedeem0.UseVisualStyleBackColor = true;
            this.btnRedeem0.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem50
            // 
            this.btnRedeem50.ButtonValue = "50";
            this.btnRedeem50.ControlCode = null;
            this.btnRedeem50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem50.Location = new System.Drawing.Point(247, 398);
            this.btnRedeem50.Name = "btnRedeem50";
            this.btnRedeem50.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem50.TabIndex = 6;
            this.btnRedeem50.Tag = "50";
            this.btnRedeem50.Text = "50 Pts";
            this.btnRedeem50.UseVisualStyleBackColor = true;
            this.btnRedeem50.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem100
            // 
            this.btnRedeem100.ButtonValue = "100";
            this.btnRedeem100.ControlCode = null;
            this.btnRedeem100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem100.Location = new System.Drawing.Point(166, 398);
            this.btnRedeem100.Name = "btnRedeem100";
            this.btnRedeem100.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem100.TabIndex = 5;
            this.btnRedeem100.Tag = "100";
            this.btnRedeem100.Text = "100 Pts";
            this.btnRedeem100.UseVisualStyleBackColor = true;
            this.btnRedeem100.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem150
            // 
            this.btnRedeem150.ButtonValue = "150";
            this.btnRedeem150.ControlCode = null;
            this.btnRedeem150.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem150.Location = new System.Drawing.Point(85, 398);
            this.btnRedeem150.Name = "btnRedeem150";
            this.btnRedeem150.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem150.TabIndex = 4;
            this.btnRedeem150.Tag = "150";
            this.btnRedeem150.Text = "150 Pts";
            this.btnRedeem150.UseVisualStyleBackColor = true;
            this.btnRedeem150.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem200
            // 
            this.btnRedeem200.ButtonValue = "200";
            this.btnRedeem200.ControlCode = null;
            this.btnRedeem200.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem200.Location = new System.Drawing.Point(4, 398);
            this.btnRedeem200.Name = "btnRedeem200";
            this.btnRedeem200.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem200.TabIndex = 3;
            this.btnRedeem200.Tag = "200";
            this.btnRedeem200.Text = "200 Pts";
            this.btnRedeem200.UseVisualStyleBackColor = true;
            this.btnRedeem200.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // cbCardNo
            // 
            this.cbCardNo.AllowDrop = true;
            this.cbCardNo.AllowEmptyString = true;
            this.cbCardNo.AllowNonListItem = true;
            this.cbCardNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCardNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCardNo.AutoFocusToPreviousControl = true;
            this.cbCardNo.AutoFoucsToNextControl = false;
            this.cbCardNo.ControlCode = null;
            this.cbCardNo.ControlValue = null;
            this.cbCardNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCardNo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cbCardNo.FormattingEnabled = true;
            this.cbCardNo.HasControlKeyPressed = false;
            this.cbCardNo.Location = new System.Drawing.Point(141, 6);
            this.cbCardNo.Name = "cbCardNo";
            this.cbCardNo.RefreshOnFocus = false;
            this.cbCardNo.Size = new System.Drawing.Size(227, 30);
            this.cbCardNo.TabIndex = 1;
            this.cbCardNo.SelectedIndexChanged += new System.EventHandler(this.cbCardNo_SelectedIndexChanged);
            this.cbCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCardNo_KeyDown);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.ControlCode = null;
            this.lblCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.lblCustomerName.Location = new System.Drawing.Point(5, 43);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(53, 19);
            this.lblCustomerName.TabIndex = 2;
            this.lblCustomerName.Text = "Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Card No";
            // 
            // lnkShowAllCards
            // 
            this.lnkShowAllCards.AutoSize = true;
            this.lnkShowAllCards.ControlCode = null;
            this.lnkShowAllCards.Location = new System.Drawing.Point(373, 15);
            this.lnkShowAllCards.Name = "lnkShowAllCards";
            this.lnkShowAllCards.Size = new System.Drawing.Size(40, 16);
            this.lnkShowAllCards.TabIndex = 60;
            this.lnkShowAllCards.TabStop = true;
            this.lnkShowAllCards.Text = "View";
            this.lnkShowAllCards.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowAllCards_LinkClicked);
            // 
            // frmAllinOnePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(417, 696);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAllinOne);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAllinOnePayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "All in One Payment";
            this.Load += new System.EventHandler(this.frmAllinOnePayment_Load);
            this.pnlAllinOne.ResumeLayout(false);
            this.pnlAllinOne.PerformLayout();
            this.pnlGNkeyboard.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Its Text is the typed card number used by lookups and posting. Its SelectedValue, read
        /// as the customer id, comes from a chosen list item.
        /// </summary>
        private ZenleTo.LoyaltyCardCombo cbCardNo;
        private ZenbeVia.Windows.Forms.Label lblCustomerName;
        private ZenbeVia.Windows.Forms.Panel pnlAllinOne;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Button btnRedeem0;
        private ZenbeVia.Windows.Forms.Button btnRedeem50;
        private ZenbeVia.Windows.Forms.Button btnRedeem100;
        private ZenbeVia.Windows.Forms.Button btnRedeem150;
        private ZenbeVia.Windows.Forms.Button btnRedeem200;
        private ZenbeVia.Windows.Forms.CheckBox chkCardAmount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCardAmount;
        private ZenbeVia.Windows.Forms.Label lblRedeemPoints;
        private ZenbeVia.Windows.Forms.Label lblAddPoints;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblAvailablePoints;
        private ZenbeVia.Windows.Forms.Label lblBalance;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCashRecvd;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPerc;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.EmployeeCombo cbSM;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPostInvoice;
        private ZenbeVia.Windows.Forms.Panel pnlGNkeyboard;
        private ZenbeVia.Windows.Forms.Button btnCharacterKB;
        private ZenbeVia.Windows.Forms.Button btnClear;
        private ZenbeVia.Windows.Forms.Button btnX;
        private ZenbeVia.Windows.Forms.Button btnEnter;
        private ZenbeVia.Windows.Forms.Button btnDigit3;
        private ZenbeVia.Windows.Forms.Button btnDigit2;
        private ZenbeVia.Windows.Forms.Button btnDigit1;
        private ZenbeVia.Windows.Forms.Button btnDigit6;
        private ZenbeVia.Windows.Forms.Button btnDigit5;
        private ZenbeVia.Windows.Forms.Button btnDigit4;
        private ZenbeVia.Windows.Forms.Button btnDigit9;
        private ZenbeVia.Windows.Forms.Button btnDigit8;
        private ZenbeVia.Windows.Forms.Button btnDigit7;
        private ZenbeVia.Windows.Forms.Button btnPoint;
        private ZenbeVia.Windows.Forms.Button btnDigit0;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAvailablePoints;
        private ZenbeVia.Windows.Forms.LinkLabel lnkShowAllCards;
        #endregion Designer
    }
}
