/*
 * Handles party selection on the POS screen and a set of shortcut actions. Choosing a party in
 * cbParty decides between a credit sale (a ledger not under cash or bank) and a cash sale. It
 * fills name, address and mobile from the cached party table, sets the customer type label, the
 * price category and CreditStopped, and can then run checkthePartyCreditLimit against the current
 * grand total. Other handlers apply privilege card details, send the grand total to the pole
 * display, open the cash drawer and route typed shortcut codes to other forms, while checkbox
 * states are kept as one-line True/False text files in the working directory.
 */
#region NameSpaces

using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using ZenbeVia;
using static ZenbeVia.Settings;

using CydaVo;
using CydaVo.Masters;
using IxdeNex;
using DevExpress.XtraEditors;

using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Transactions;
using System.IO.Ports;

#endregion

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The customer type is reset before anything else, so every change, including a cleared
        /// selection, starts from "COMPANY" when KSA e-invoicing is on and from blank when it is
        /// off.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainSettings.MaintainKSAEInvoice)
                lblCustomerType.Text = this.CUSTOMER_TYPE = "COMPANY";
            else
                lblCustomerType.Text = this.CUSTOMER_TYPE = "";
            if (cbParty.SelectedValue == null)
                return;
            // A ledger outside cash and bank counts as a credit party: the ledger balance string
            // is shown in the info label and the party row is looked up to fill the customer
            // fields.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                IsCreditSale = true;
                lblCreditSaleInfo.Text = "SELECTED PARTY " + cbParty.Text + " : " + new AccountLedgers().GetLedgerBalanceString(Convert.ToInt32(cbParty.SelectedValue));
                lblCreditSaleInfo.Visible = true;

                DataView dvParty = new DataView();
                DataTable partynames = new DataTable();
               
                // dsPartyMaster is loaded only when it holds no tables. If the filtered view then
                // finds no row, the cache is reloaded once below, so a party added after the first
                // load is still found.
                if (dsPartyMaster.Tables.Count == 0)
                    dsPartyMaster = new Parties().LoadActiveParties();
                // DefaultView is the table's single shared view, so this RowFilter stays on it
                // after the handler returns, and ToTable copies out only the matching rows.
                dvParty = dsPartyMaster.Tables[0].DefaultView;
                    // The filter is built from SelectedValue, so it must be numeric. A null
                    // selection returns at the start of the handler.
                    dvParty.RowFilter = "[ledger id]=" + cbParty.SelectedValue.ToString();
                    partynames = dvParty.ToTable();
                if (partynames.Rows.Count == 0)
                {
                    dsPartyMaster = new Parties().LoadActiveParties();
                    dvParty = dsPartyMaster.Tables[0].DefaultView;
                    dvParty.RowFilter = "[ledger id]=" + cbParty.SelectedValue.ToString();
                    partynames = dvParty.ToTable();
                }
                if (partynames.Rows.Count > 0)
                    {
                        txtPartyName.Text = partynames.Rows[0]["Name"].ToString();
                        txtAddress.Text = partynames.Rows[0]["Address"].ToString();
                        txtMobileNo.Text = partynames.Rows[0]["Mobile No"].ToString();
                    // The type is cleared again once a party row exists, so the value set at the
                    // top does not carry over when KSA e-invoicing is off.
                    this.lblCustomerType.Text = this.CUSTOMER_TYPE = "";
                    string txtGstNo = "";
                    txtGstNo= partynames.Rows[0]["GST TIN No"].ToString();
                    // With KSA e-invoicing, a party with any GST TIN text is a "TAX INVOICE"
                    // customer and one with an empty value is "SIMPLIFIED". This replaces the
                    // "COMPANY" set at the start of the handler.
                    if (MainSettings.MaintainKSAEInvoice)
                    {
                        if (txtGstNo.Length > 0)
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "TAX INVOICE";
                        else
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "SIMPLIFIED";
                    }
                    else
                        this.lblCustomerType.Text = this.CUSTOMER_TYPE = "";
                    #region make validation for GST Uin check
                   
                        if (MainSettings.MaintainTaxes)
                        {
                            if (txtGstNo.Length > 0)
                            {
                                // The format check runs only for country 1: exactly 15 characters,
                                // starting with a two-digit state code. On failure a message is
                                // shown and the party setup goes on.
                                if (MainSettings.CountryID == 1)
                                {
                                    if (txtGstNo.Length != 15 || !char.IsDigit(txtGstNo[0]) || !char.IsDigit(txtGstNo[1]))
                                    {
                                        General.ShowMessageBox("Check GST UIN for Party");
                                    }
                                }
                            }
                        }
                   

                    #endregion
                }
                // The party's own price category is applied first, and a positive
                // DefaultPriceCategoryId then overrides it, so a configured default always wins.
                cbPriceCategory.SelectedValue = new AccountLedgers().GetPartyPriceCategoryID(Convert.ToInt64(cbParty.SelectedValue));
                if (DefaultPriceCategoryId > 0)
                    cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
                // CreditStopped becomes true only when a party row was found and its Credit
                // Stopped column is true. With no row it is set to false, and the message is only
                // a warning.
                if (partynames.Rows.Count > 0 && Convert.ToBoolean(partynames.Rows[0]["Credit Stopped"]) == true)
                {
                   General.ShowMessageBox("Sales not allowed for this Credit Party");
                    CreditStopped = true;
                }
                else
                {
                    CreditStopped = false;
                }
            }
            else
            {
                IsCreditSale = false;
                lblCreditSaleInfo.Visible = false;
                // For a cash or bank ledger on a new bill (InvTransMasterID of 0), the selection
                // is forced to the counter's cash ledger. Setting SelectedValue can raise this
                // handler again, and that second pass then matches the counter ledger and keeps
                // it. A bill being edited keeps whatever ledger was chosen.
                long CashBankledgerId = Convert.ToInt64(cbParty.SelectedValue);
                cbPriceCategory.SelectedIndex = 0;
                if (InvTransMasterID == 0 && !(General.COUNTERWISECASHLEDGERID == CashBankledgerId))
                {
                    cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                }
                if (DefaultPriceCategoryId > 0)
                    cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
            }
            // The limit check runs for cash and credit parties alike unless the setting is exactly
            // "Disable", and here it only shows a warning without blocking the sale.
            if(ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "Disable")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    General.ShowMessageBox("Party credit limit Exceeded.");
                }
        }

        /// <summary>
        /// Returns true when the party's balance plus this bill passes its credit limit, or when it
        /// has bills overdue by its credit days. Example: limit 10000, ledger balance 9500, grand
        /// total 800 gives 10300 &gt; 10000, so it returns true without checking credit days.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {
            DataSet ds = new DataSet();
            bool returnValue = false;
            double ClosingBal = 0.00;
            double creditLimit = 0.00;
            double DueBal = 0.00;
            int CreditDays = 0;
            try
            {
                ds = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    creditLimit = General.Val(ds.Tables[0].Rows[0]["Credit Limit"].ToString());
                    // An empty Credit Days value reads as 0.
                    CreditDays = (int)General.Val(ds.Tables[0].Rows[0]["Credit Days"].ToString());
                    // A credit limit of zero or less means no limit, so only the credit days test
                    // can make the result true.
                    if (creditLimit > 0)
                    {
                        ClosingBal = new AccountLedgers().GetLedgerBalance(PartyledID);
                        ClosingBal = ClosingBal + General.Val(lblGrandTotal.Text);
                        if (ClosingBal > creditLimit)
                            returnValue = true;
                        else
                            returnValue = false;
                    }
                    if (returnValue)
                        return returnValue;
                    #region Check CreditDays
                    // Any positive amount from GetPartiesDueBalanceUsingCreditDays counts as
                    // overdue; zero or a negative amount passes.
                    if (CreditDays > 0)
                    {
                        DueBal = new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (DueBal > 0)
                        {
                            Msg = "Bill Is Pending Exceed From " + CreditDays.ToString() + " Days";
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                    #endregion

                }

            }
            catch (Exception ex)
            {
                // On any exception the method returns whatever returnValue held at that point,
                // which is false unless the limit test had already set it.
                return returnValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Toggles the privilege card panel. Opening it hides the other panels first and puts the
        /// cursor in the card number box.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (!pnlPrivilageCard.Visible)
            {
                HideAllPanels();       
                pnlPrivilageCard.Visible = true;
                ShowPanel(pnlPrivilageCard); 
                txtPrivilageCardNo.Focus();
            }
            else
            {
                pnlPrivilageCard.Visible = false;
            }
        }

        private void txtPrivilageCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PrivilageCardClick();
            }
        }

        /// <summary>
        /// Looks up the typed card number. On a match it copies the card holder's name, address and
        /// mobile into the bill, sets IsPrivilageCardDisc, closes the panel and returns focus to
        /// the barcode box. An unknown number clears the box for a new entry, and empty text does
        /// nothing.
        /// </summary>
        private void PrivilageCardClick()
        {
            try
            {
                if (txtPrivilageCardNo.Text != "")
                {
                    DataSet ds = new DataSet();
                    ds = new PrivilageCard().LoadPrivilegeCardByCardNo(txtPrivilageCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {                       
                        this.txtPartyName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                        this.txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        this.txtMobileNo.Text = ds.Tables[0].Rows[0]["Mobile No"].ToString();
                        this.txtPrivilageCardNo.Text = txtPrivilageCardNo.Text;
                        this.IsPrivilageCardDisc = true;
                        this.pnlPrivilageCard.Visible = false;
                        this.txtBarcode.Focus();
                    }
                    else
                    {
                        // IsPrivilageCardDisc keeps any earlier value when the card is not found.
                        txtPrivilageCardNo.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter applies the quick cash amount only when it parses above zero. The apply handler is
        /// called with a null sender and null event args.
        /// </summary>
        private void txtQuickCashAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (General.Val(txtQuickCashAmt.Text) > 0)
                {                  
                    btnQuickCashApply_Click(null,null);
                }
            }
        }

        private void btnShowGrandTotal_Click(object sender, EventArgs e)
        {
            // The label text is parsed and reformatted with the numeric format, so the pole
            // display shows a number in the standard format. The label's click handler below sends
            // the same text.
            General.ShowPoleDisplay("GRAND TOTAL  " + General.Val(lblGrandTotal.Text).ToString(General.GetNumericFormat()), "");
        }

        private void lblGrandTotal_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay("GRAND TOTAL  " + General.Val(lblGrandTotal.Text).ToString(General.GetNumericFormat()), "");
        }

        /// <summary>
        /// Closes the last-bill panel and returns focus to the barcode box before calling
        /// CloneBillDetails with false.
        /// </summary>
        private void btnpnlLastBillDetailsClose_Click(object sender, EventArgs e)
        {
            pnlLastBillDetails.Visible = false;
            txtBarcode.Focus();
            CloneBillDetails(false);
        }

     
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The drawer is opened first; an error while moving focus back to the barcode box is
        /// ignored.
        /// </summary>
        private void btnOpenCashDrawer_Click(object sender, EventArgs e)
        {
            new CashDrawer().OpenCashDrawer();
            try
            {
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// The typed code is upper-cased, so case does not matter. BT, BIP, PV and CV open their
        /// forms only when the user has the show right for that code, while NUMBERINPUT opens the
        /// barcode print form without a rights check. The box is cleared after a known code even
        /// when the right is missing, and an unknown code is left in the box.
        /// </summary>
        private void txtShortCut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (txtShortCut.Text.ToUpper())
                {
                    case "BT":
                        if (UserRights.HasShowRight("BT"))
                        {
                            JalroNia.Inventory.Transactions.frmBranchTransfer Transfer = new JalroNia.Inventory.Transactions.frmBranchTransfer("BT", "", "", "BT", "CHECK ALTERNATE KEYS");
                            Transfer.Show();
                        }
                        txtShortCut.Text = "";
                        break;
                    case "BIP":
                        if (UserRights.HasShowRight("BIP"))
                        {
                            JalroNia.Inventory.Transactions.frmBranchTransfer BranchTransfer = new JalroNia.Inventory.Transactions.frmBranchTransfer("BIP", "", "", "BIP", "BRANCH IN PROGRESS");
                            BranchTransfer.Show();
                        }
                        txtShortCut.Text = "";
                        break;
                    case "PV": // PV 
                        // PV and CV both open the account transaction form with "Dr", each with
                        // its own title.
                        if (UserRights.HasShowRight("PV")) ShowAccTransForm("PV", "CHECK ALTERNATE KEYS", "Dr");
                        txtShortCut.Text = "";
                        break;
                    case "CV": // cv 
                        if (UserRights.HasShowRight("CV")) ShowAccTransForm("CV", "PAYMENT VOUCHER", "Dr");
                        txtShortCut.Text = "";
                        break;
                    case "NUMBERINPUT": // bar code print
                        JalroNia.General.frmBarcodePrint bprint = new JalroNia.General.frmBarcodePrint();
                        bprint.Show();
                        txtShortCut.Text = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the voucher form modally and centred, so the POS screen waits until it is closed.
        /// Any exception from building or showing the form is ignored.
        /// </summary>
        private void ShowAccTransForm(string VoucherType, string Title, string DrCr)
        {
            try
            {
                frmAccTransaction dsfr = new frmAccTransaction(VoucherType, "", "", VoucherType, Title, DrCr);
                dsfr.StartPosition = FormStartPosition.CenterScreen;
                dsfr.ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }

        private void txtSalesOrderNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            new frmNonInvoicedSalesOrder().Show();
        }
        /// <summary>
        /// Overwrites AutoIncrementSetting.Set in the current working directory with "True" or
        /// "False". ShowSetAutoIncrementQty reads that line back, and write errors are ignored.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter Sw = new StreamWriter("AutoIncrementSetting.Set");
                Sw.WriteLine(chkAutoIncrement.Checked.ToString());
                Sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A missing file or a first line that does not parse as a boolean leaves the checkbox as
        /// it was. A change in Checked can raise the CheckedChanged handler, which writes the same
        /// value back.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string Strvalue = "";
                StreamReader SR = new StreamReader("AutoIncrementSetting.Set");
                Strvalue = SR.ReadLine();
                SR.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(Strvalue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the multi sales order invoice checkbox in the same one-line format, in
        /// chkInvoiceMultiSO.Set.
        /// </summary>
        private void chkInvoiceMultiSO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter Sw = new StreamWriter("chkInvoiceMultiSO.Set");
                Sw.WriteLine(chkInvoiceMultiSO.Checked.ToString());
                Sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from chkInvoiceMultiSO.Set. A missing or unreadable file leaves it
        /// unchanged.
        /// </summary>
        private void ShowSetInvoiceMultiSO()
        {
            try
            {
                string Strvalue = "";
                StreamReader SR = new StreamReader("chkInvoiceMultiSO.Set");
                Strvalue = SR.ReadLine();
                SR.Close();
                chkInvoiceMultiSO.Checked = Convert.ToBoolean(Strvalue);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads blnAskAuthorizationforHold from the first line of AsktoAuthenticateforHold.Set. A
        /// missing file or a value that is not True/False leaves the flag at its current value.
        /// </summary>
        private void SetAuthorisationforHoldAndUnitChanges()
        {
            try
            {
                string Strvalue = "";
                StreamReader SR = new StreamReader("AsktoAuthenticateforHold.Set");
                Strvalue = SR.ReadLine();
                SR.Close();
                blnAskAuthorizationforHold = Convert.ToBoolean(Strvalue);
            }
            catch (Exception)
            {

            }
        }
        private void txtDiscAuthenticationPswd_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblDiscAuthPwsd_Click(object sender, EventArgs e)
        {

        }

        private void txtVoidBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSRVchrNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects the whole percentage when the box gains focus, so typed digits replace the old
        /// value instead of adding to it.
        /// </summary>
        private void txtDiscPnlPerc_Enter(object sender, EventArgs e)
        {
            this.txtDiscPnlPerc.Focus();
            txtDiscPnlPerc.IsTextSelected = true;
            txtDiscPnlPerc.SelectAll();
        }

        private void btnShiftOpenClose_Click(object sender, EventArgs e)
        {
            try
            {

                // The shift form opens only when shifts are maintained; otherwise the user sees a
                // message and nothing opens.
                if (General.IsMaintainshift == true)
                {
                    JalroNia.General.frmCounterShift POSShift = new JalroNia.General.frmCounterShift();
                    POSShift.Show();
                }
                else
                {
                    General.ShowMessageBox("The default setting of POS does not maintain the shift");
                    return;
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
