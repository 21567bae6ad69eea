/*
 * Checks and saves a purchase return entered on this form. Validate runs a fixed chain of checks:
 * stock, payment against total, cost centre, financial year and closed period, VAT number,
 * e-invoice and e-way bill status on edit, post- and pre-dated limits, ledger settings and grid
 * rows. It stops at the first failure and shows that check's message. Save writes the master
 * record first and passes its id to the detail, accounting and bill-wise steps in turn, adding
 * failure text to Msg. EnableControls and DisableControls switch the entry panels and grid on or
 * off together.
 */
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Linq;
using System.Web.Services.Description;
using System.Windows.Forms;
using TaxProEInvoice.API;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes. Each failing check shows its own message box
        /// and returns false at once, so later checks are not reached and their order decides which
        /// message appears first. On success it also recalculates the grid summary and the totals.
        /// </summary>
        private bool Validate()
        {
            // Short stock does not block on its own. The user may continue, and only answering No
            // stops the save.
            if (AllowStockUpdate==false) { 
                if (ZenbeVia.General.ShowMessageBox("\tSelected Quantities not available in Stock\n\t\t\t Do You want to Continue ", "Alert..!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    return false;
            }
            // For example, cash received of 500 against a grand total of 450 is refused. Because
            // of the inner test, an amount above the total is reported only when it is also above
            // zero.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > ZenbeVia.General.Val(lblGrandTotal.Text))
            {
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                {
                    ZenbeVia.General.ShowMessageBox(" Amount paid should not be greater than invoice amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }           
            // A cost centre is required only when the accounts settings turn on cost-centre
            // maintenance.
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox(" Please select CostCenter", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            // A result of 0 shows the financial-year message. A result of 2 fails here without a
            // message, and any other result lets validation continue. The helper is called a
            // second time for the 2 test.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date is not within Financial year ", "Alert !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            { return false; }
            // VAT rules apply only when the global flag is set. A B2B party needs exactly 15
            // characters and a B2C party must leave the field empty. On failure, focus moves to
            // the VAT box, so a 14-character B2B number shows the 15-digit message.
            if (ZenbeVia.General.IS_APP_GLOBAL == true)
            {
                if (lblCustomerType.Text == "B2B" && !(txtVatNumber.Text.Length == 15))
                {
                    General.ShowMessageBox("Please enter VAT Number which is 15 digits", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtVatNumber.Select();
                    return false;
                }
                else if (lblCustomerType.Text == "B2C" && txtVatNumber.Text.Length > 0)
                {
                    General.ShowMessageBox("This is a B2C Ledger Account, VAT Number won't be used", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtVatNumber.Select();
                    return false;
                }
                // This catches parties that are neither B2B nor B2C but have a VAT number entered;
                // such a number must still be exactly 15 characters.
                if (txtVatNumber.Text != "")
                {
                    if (!(txtVatNumber.Text.Length == 15))
                    {
                        General.ShowMessageBox("This VAT Number is not valid for " + txtPartyName.Text + " ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtVatNumber.Select();
                        return false;
                    }
                }
            }
            // Applies when editing a saved voucher with e-invoicing on. If the first e-invoice row
            // has Status "ACT", the edit is refused. "ESTIMATE" is compared without upper-casing,
            // unlike the two return form types.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "PURCHASERETURN" || FORMTYPE.ToUpper() == "PURCHASERETURNGLOBAL" || FORMTYPE == "ESTIMATE") && isEdit == true && InvTransMasterID > 0)
            {
                var EInvoiceDS = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID);
                var TaxProEInvoiceDT = EInvoiceDS.Tables[0];
                if (TaxProEInvoiceDT.Rows.Count > 0 && TaxProEInvoiceDT.Rows[0]["Status"].ToString() == "ACT")
                {
                    General.ShowMessageBox("E-Invoicing for this Invoice is Already made ..\n Cancel E-Inovice and Edit", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // Under the same conditions, any e-invoice row at all, whatever its status, refuses
            // the save while the e-invoice box is ticked.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "PURCHASERETURN" || FORMTYPE.ToUpper() == "PURCHASERETURNGLOBAL" || FORMTYPE == "ESTIMATE") && isEdit == true && InvTransMasterID > 0)
            {
                var EInvoiceDS = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID);
                var TaxProEInvoiceDT = EInvoiceDS.Tables[0];
                if (TaxProEInvoiceDT.Rows.Count > 0)
                {
                    if (chkEInvoice.Checked)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Cancel E-Invoice For this Voucher First...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }
            // Mirrors the e-invoice check for e-way bills: an active first row refuses the edit.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB  == true && isEdit == true && InvTransMasterID > 0)
            {
                var EWBDS = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID);
                var TaxProEWBDT = EWBDS.Tables[0];
                if (TaxProEWBDT.Rows.Count > 0 && TaxProEWBDT.Rows[0]["Status"].ToString() == "ACT")
                {
                    General.ShowMessageBox("E-Way Bill for this Invoice is Already made ..\n Cancel E-way Bill and Edit", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // Any e-way bill row refuses the save while automatic e-way bill is ticked, whatever
            // the row's status.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB == true && isEdit == true && InvTransMasterID > 0)
            {
                var EWBDS = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID);
                var TaxProEWBDT = EWBDS.Tables[0];
                if (TaxProEWBDT.Rows.Count > 0)
                {
                    if (chkAutoEWayBill.Checked)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Cancel E-Way Bill For this Voucher First...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }
            // The closed-period date is looked up from the company start date. A transaction dated
            // on or before that closing date is refused, so the closing day itself is already
            // locked.
            IxdeNex.Transaction.InvAccTransactions InvClass = new IxdeNex.Transaction.InvAccTransactions();
            DateTime dtClose = InvClass.GetClosedDate(ZenbeVia.Settings.GeneralSettings.appCoStartDt);
            if (dtClose.Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date is not within Financial year ", "Invalid Financial Year", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // On edit, the voucher's earlier date is tested as well. A voucher already inside a
            // closed period therefore cannot be changed by moving its date forward.
            if (isEdit)
            {
                if (dtClose.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("Transaction date is not within Financial year ", "Invalid Edit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // The party is needed later, because Save reads cbParty.SelectedValue to decide on
            // bill-wise details.
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please Select Party", "Empty Field", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Upper limit on the date. With PostDateNo 3, a date more than three days after today
            // is refused. A value of 0 or less applies no limit, even when post-dating is allowed.
            if (ZenbeVia.Settings.MainSettings.AllowPostdatedTransactions == true)
            {
                int PostDateNo = ZenbeVia.Settings.MainSettings.NumberofPostDatedTrans;
                if (PostDateNo > 0)
                {
                    if (dtpTransDate.Value.Date > DateTime.Now.Date.AddDays(PostDateNo))
                    {
                        ZenbeVia.General.ShowMessageBox("Invalid Transaction Date\n" +
                            "This account doesn’t allow Back date entry beyond " + PostDateNo + " days \n" +
                          "Post dated entries are allowed only for  Sale Invoices", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }
            // Lower limit on the date. With PreDateNo 5, a date more than five days before today
            // is refused, while exactly five days back passes. A value of 0 or less applies no
            // limit.
            if (ZenbeVia.Settings.MainSettings.AllowPredatedTransactions == true)
            {
                int PreDateNo = ZenbeVia.Settings.MainSettings.NumberofPreDatedTrans;
                if (PreDateNo > 0)
                {
                    if (dtpTransDate.Value.Date < DateTime.Now.Date.AddDays(-1 * PreDateNo))
                    {
                        ZenbeVia.General.ShowMessageBox("Invalid Transaction Date\n" +
                         "This account doesn’t allow Pre date entry beyond " + PreDateNo + " days", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }
            // Ledger settings are checked only when FORMTYPE is not empty, and a setting of 0
            // counts as not associated. The return and purchase tax accounts are always required.
            // Additional and round-off accounts are required only when those amounts are used.
            // Round off uses a non-zero test because it can be negative.
            if (FORMTYPE != "")
            {
                if(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate Sales Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (ZenbeVia.Settings.InventorySettings.purchaseTaxAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate Output Tax Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0 && ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate Additional Amount Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (ZenbeVia.General.Val(txtRoundAmt.Text) != 0 && ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate Round Off Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // Any positive total tax requires all five tax ledgers at once: IGST, SGST, CGST,
                // cess and additional cess. They are checked in that order, so only the first
                // missing one is reported.
                if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.InputIGSTAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate IGST Tax Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.InputSGSTAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate SGST Tax Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.InputCGSTAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate CGST Tax Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.InputCessAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate Tax Cess Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (ZenbeVia.General.Val(lblTotTax.Text) > 0 && ZenbeVia.Settings.InventorySettings.InputAddCessAccount==0)
                {
                    ZenbeVia.General.ShowMessageBox("Please associate Tax Cess Account", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // FirstFreeRow marks the end of the filled rows. Each row before it needs a non-zero
            // quantity and a product code that is non-empty and non-zero. Row numbers in messages
            // are 1-based, so grid index 0 appears as row 1.
            int cnt = dgvInventory.FirstFreeRow;
            for (int Loop = 0; Loop < cnt; Loop++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[Loop].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please enter Item look up at Row No: " + (Loop + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (dgvInventory.Rows[Loop].Cells["ProductCode"].FormattedValue.ToString() == "" || ZenbeVia.General.Val(dgvInventory.Rows[Loop].Cells["ProductCode"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox(" Please Select Product Code at Row No: " + (Loop + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // Zero rates are checked only after every row passes the quantity and code tests. A
            // zero rate only asks for confirmation, with No as the default button. Answering No
            // puts the cursor on that row's Rate cell.
            for (int Loop = 0; Loop < cnt; Loop++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[Loop].Cells["Rate"].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Zero Rate specified at row no: " + (Loop + 1) + "\nDo you want to continue? " + "", "Rate", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Rate", Loop];
                        return false;
                    }
                }
            }
            // Rows from the first free row onward must carry no product code. The message gives
            // the first free row number (cnt + 1), not the index where the code was found.
            for (int Loop = cnt; Loop < dgvInventory.Rows.Count; Loop++)
            {
                if (dgvInventory.Rows[Loop].Cells["ProductCode"].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox("Invalid records at row no: " + (cnt + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // Totals are recalculated only after every check passes, so a refused validation
            // leaves the shown totals unchanged.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }
        /// <summary>
        /// Turns the master panel, grid and amount summary back on. txtData and the batch panel
        /// hidden by DisableControls are not shown again here.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Locks entry while also hiding the txtData box and the product batch panel.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
        /// <summary>
        /// Returns the master id on success. It returns 0 for a refused date, a failed edit or
        /// failed bill-wise details, and -1 when the master or a later step fails without its own
        /// return. Reasons are added to Msg rather than shown.
        /// </summary>
        private long Save()
        {
            long RetValue = -1;
            // The master is saved first because its id keys the detail, accounting and bill-wise
            // records.
            long MasterID = SaveInvTranMaster();

            // A zero id with a non-zero DB connection-close count is reported as an invalid
            // transaction date.
            if (MasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Invalid Transaction Date" + Environment.NewLine;
                return 0;
            }
            // On edit, a zero id means the existing voucher could not be updated.
            if (isEdit)
            {
                if (MasterID == 0)
                {
                    Msg = Msg + "Transaction can not be Edited" + Environment.NewLine;
                    return 0;
                }
            }
            if (MasterID > 0)
            {
                // Accounts are posted only after the detail rows save with a positive result.
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    // Ordinary returns post through SaveAccounts, which must succeed before the id
                    // is returned. The return-estimate path posts through SavePREAccounts and
                    // returns the id whatever that call yields.
                    if (!IsRetrunEstimate)
                    {
                        if (SaveAccounts(MasterID))
                        {
                            // Bill-wise details are saved only when the party's ledger needs them.
                            // A result of 0 fails the whole save even though master, details and
                            // accounts are already written.
                            if(new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                            {
                                long Billwise = SaveBillwiseDetails();
                                if(Billwise==0)
                                {
                                    return 0;
                                }
                            }
                            RetValue = MasterID;
                        }
                    }
                    else
                    {
                        SavePREAccounts(MasterID);
                        RetValue = MasterID;
                    }
                }
            }
            return RetValue;
        }
    }
}
