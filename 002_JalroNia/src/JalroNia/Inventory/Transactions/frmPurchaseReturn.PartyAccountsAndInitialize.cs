/*
 * Posts the accounting side of a return voucher and prepares or resets the form around it.
 * SavePartyAccountDetails_Single_Entry writes a chain of single-entry lines against the party
 * ledger: the goods value, the party, tax, bill discount, additional amount and round-off. Each
 * line adds its debit minus credit to a running difference, and a leftover of up to 0.5 is posted
 * to the round-off account. The other save helpers write paired entries through TD.Save and keep
 * the returned IDs in the form fields PartyAccTransDetailID and PartyCashRcvdTransDetailID.
 * Initialize, ClearControls, setwarehouse and GetNextVrNo set the form's defaults, and CreateBatch
 * creates product batches for grid rows that have none.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using SpanapiWrapper;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 0 as soon as any line fails to save or the lines do not balance, with the reason
        /// added to Msg in the balance and account-check cases; otherwise it returns the ID of the
        /// last line saved. TD is reused for every line, so each block overwrites Debit, Credit and
        /// Narration before saving.
        /// </summary>
        long SavePartyAccountDetails_Single_Entry(ref AccTransactionDetails TD)
        {
            long RetAccTransDetailID = 0;
            // The configured purchase return account is the default; a selected credit account
            // with an ID above zero replaces it. Convert.ToInt64 of a null SelectedValue gives 0,
            // so an empty combo keeps the default.
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0) { TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue); }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            // The party ledger is the debit side and the return account is the credit side for
            // every line below. Tax, discount, additional and round-off lines pair their own
            // account with the party ledger.
            long crACLedgerID = 0;
            long drACLedgerID = 0;
            // Running total of debit minus credit across all lines; a balanced voucher ends at 0.
            // For example, grid net 1000 and tax 50 give a grand total of 1050: -1000 + 1050 - 50
            // = 0.
            decimal diffAmt = 0;

            double BillDiscountAmount = 0;
            // Rounded to the configured decimal places before it is used as a debit and compared
            // with zero.
            BillDiscountAmount = System.Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);

            drACLedgerID = TD.LedgerID;
            crACLedgerID = TD.RelatedLedgerID;
            TD.Debit = 0.00;
            // The goods line credits the sum of the grid's NetValue column, not the grand total,
            // so tax, discount, additional amount and round-off must make up the gap.
            TD.Credit = Convert.ToDouble(dgvInventory.CalculateColumnSum(NetValue.Index));   

            diffAmt += (decimal)(TD.Debit - TD.Credit);
            // The credit ledger is passed first here, while the party line below swaps the two
            // ledger arguments.
            RetAccTransDetailID = TD.Save_SingleEntry(crACLedgerID, drACLedgerID, TD.Debit, TD.Credit);
            if (RetAccTransDetailID == 0) return 0;

            # region Party Account
            TD.Credit = 0.00;
            TD.Debit = General.Val(lblGrandTotal.Text);

            
            diffAmt += (decimal)(TD.Debit - TD.Credit);
            RetAccTransDetailID = TD.Save_SingleEntry(drACLedgerID, crACLedgerID, TD.Debit, TD.Credit);
            if (RetAccTransDetailID == 0) return 0;
            // Keeps the party line's ID in a form field for later use outside this method.
            PartyAccTransDetailID = RetAccTransDetailID;
            # endregion Party Account

            # region Tax Account
            // A tax line is written only for a positive tax total, and the tax account depends on
            // whether VOUCHERTYPE is a sales return.
            if (General.Val(lblTotTax.Text) > 0)
            {
                long ac = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
                if (VOUCHERTYPE == "Sales Return") ac = Convert.ToInt64(InventorySettings.salesTaxAccount);

                TD.Narration = "";
                TD.Debit = 0.00;
                TD.Credit = General.Val(lblTotTax.Text);

                diffAmt += (decimal)(TD.Debit - TD.Credit);
                RetAccTransDetailID = TD.Save_SingleEntry(ac, drACLedgerID, TD.Debit, TD.Credit);
                if (RetAccTransDetailID == 0) return 0;
            }
            # endregion Tax Account

            # region Bill Discount
            // The discount is a debit because the grand total is reduced by it. For example, net
            // 1000 with discount 20 gives a grand total of 980: -1000 + 980 + 20 = 0.
            if (BillDiscountAmount > 0)
            {
                long ac = Convert.ToInt64(InventorySettings.defaultBillDiscReveivedAccount);
                if (VOUCHERTYPE == "Sales Return") ac = Convert.ToInt64(InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "";
                TD.Debit = BillDiscountAmount;
                TD.Credit = 0.00;

                diffAmt += (decimal)(TD.Debit - TD.Credit);
                RetAccTransDetailID = TD.Save_SingleEntry(ac, drACLedgerID, TD.Debit, TD.Credit);
                if (RetAccTransDetailID == 0) return 0;
            }
            # endregion Bill Discount

            # region Additional amount
            // An additional amount raises the grand total, so it is credited. For example, net
            // 1000 plus 30 gives 1030: -1000 + 1030 - 30 = 0.
            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long ac = 0;
                try
                {
                    // The "0" prefix makes a blank setting parse as zero. A zero account adds a
                    // message and aborts with 0. A parse exception here is swallowed, and the
                    // conversion below runs on the same setting.
                    if (Convert.ToInt64("0" + InventorySettings.DefaultAdditionalAmountAccount.ToString()) == 0) { Msg += "Additional amount account not configured. Check Sales Transaction Settings." + System.Environment.NewLine; return 0; }

                }
                catch (Exception) { }
                ac = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "";
                TD.Credit = General.Val(txtAdditionalAmount.Text);
                TD.Debit = 0.00;

                diffAmt += (decimal)(TD.Debit - TD.Credit);
                RetAccTransDetailID = TD.Save_SingleEntry(ac, drACLedgerID, TD.Debit, TD.Credit);
                if (RetAccTransDetailID == 0) return 0;
            }
            # endregion Additional amount 

            # region Roun Amount
            decimal RoundAmt = 0;
            RoundAmt = General.ValDecimal(txtRoundAmt.Text);
            // A positive round-off raised the grand total, so it is credited; a negative one is
            // debited. Both go to the round-off account after the configuration check.
            if (RoundAmt != 0)
            {
                try
                {
                    // The same zero check as the additional amount: a missing round-off account
                    // aborts the save with a message.
                    if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount.ToString()) == 0) { Msg += "Round off account not configured. Check Purchase Transaction Settings." + System.Environment.NewLine; return 0; }
                }
                catch (Exception) { }
                TD.Narration = "";
                if (RoundAmt > 0)
                {
                    long ac = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = Math.Abs((double)RoundAmt);
                    TD.Debit = 0.00;
                    diffAmt += (decimal)(TD.Debit - TD.Credit);
                    RetAccTransDetailID = TD.Save_SingleEntry(ac, drACLedgerID, TD.Debit, TD.Credit);
                    if (RetAccTransDetailID == 0) return 0;
                }
                else
                {
                    long ac = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0.00;
                    TD.Debit = Math.Abs((double)RoundAmt);
                    diffAmt += (decimal)(TD.Debit - TD.Credit);
                    RetAccTransDetailID = TD.Save_SingleEntry(ac, drACLedgerID, TD.Debit, TD.Credit);
                    if (RetAccTransDetailID == 0) return 0;
                }
            }
            # endregion Roun Amount

            // Any leftover difference is handled here. Within ±0.5 it is posted to the round-off
            // account; anything larger aborts with "Voucher Total did not tally".
            if (diffAmt != 0)
            {
                if (diffAmt >= (decimal)-.5 && diffAmt <= (decimal).5)
                {
                    // A positive leftover means the debits exceed the credits, so it is credited,
                    // and a negative one is debited. Either way diffAmt returns to 0. For example,
                    // 0.02 becomes a credit of 0.02.
                    RoundAmt = diffAmt;
                    if (RoundAmt != 0)
                    {
                        TD.Narration = "";
                        if (RoundAmt > 0)
                        {
                            long ac = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Debit = 0.00;
                            TD.Credit = Math.Abs((double)RoundAmt);
                            diffAmt += (decimal)(TD.Debit - TD.Credit);
                            RetAccTransDetailID = TD.Save_SingleEntry(ac, drACLedgerID, TD.Debit, TD.Credit);
                            if (RetAccTransDetailID == 0) return 0;
                        }
                        else
                        {
                            long ac = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Debit = Math.Abs((double)RoundAmt);
                            TD.Credit = 0.00;
                            diffAmt += (decimal)(TD.Debit - TD.Credit);
                            RetAccTransDetailID = TD.Save_SingleEntry(ac, drACLedgerID, TD.Debit, TD.Credit);
                            if (RetAccTransDetailID == 0) return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + "Difference noted :" + diffAmt.ToString() + " .If this error persists, please contact support service.";
                        return 0;
                    }
                }
                else
                {
                    Msg = Msg + "Voucher Total did not tally :" + diffAmt.ToString() + " .If this error persists, please contact support service.";

                    return 0;
                }
            }
            // This is the ID of the last line saved in the chain, which may be a tax, discount or
            // round-off line rather than the party line.
            return RetAccTransDetailID;
        }
        /// <summary>
        /// Posts the cash received as a paired entry from the warehouse's cash ledger. When the
        /// party is a bank ledger, the default sales account is the other side; otherwise the party
        /// ledger is. The saved ID is kept in PartyCashRcvdTransDetailID.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long RetAccTransDetailID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            AccountLedgers al = new AccountLedgers();
            if (al.CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.Amount = General.Val(txtCashRcvd.Text);
            // The particulars ledger mirrors the related ledger, so it follows the bank or
            // non-bank choice above.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "";
            RetAccTransDetailID = TD.Save();
            PartyCashRcvdTransDetailID = RetAccTransDetailID;
            return RetAccTransDetailID;
        }

        /// <summary>
        /// Paired-entry form of the party posting: the party is debited with the grand total
        /// against the return account, or against a selected credit account above zero.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long RetAccTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0) { TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue); } 
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RetAccTransDetailID = TD.Save();
            // The form field receives the returned ID minus one, so it differs from the value this
            // method returns.
            PartyAccTransDetailID = RetAccTransDetailID - 1;
            return RetAccTransDetailID;
        }
        /// <summary>
        /// Posts the tax total between the purchase tax account and the return account, or a
        /// selected credit account. Unlike the single-entry path, this does not switch accounts for
        /// sales returns.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long RetAccTransDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0) { TD.LedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue); }
            TD.Narration = "";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RetAccTransDetailID = TD.Save();
            return RetAccTransDetailID;
        }
        private bool Delete()
        {
            return true;
        }
        private void LoadDetails()
        {

        }
        private void GetNextVoucherNumber()
        {

        }
        /// <summary>
        /// STD printing style goes to PrintVoucher_Std. Any other style prints through PrintTrans,
        /// logs a user action with the prefixed voucher number, and then records the print against
        /// the transaction.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            if (MainSettings.InvoicePrintingStyle == "STD")
            {
                PrintVoucher_Std(InvTransMasterID);
            }
            else
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                
                General.SaveUserActions("Print " + VOUCHERTYPE + " Voucher " + FORMTYPE + " Voucher No. " + txtVrPrefix.Text + txtVrNumber.Text, "Print", "Voucher No: ", txtVrPrefix.Text + txtVrNumber.Text);


                JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                PT.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
            }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Sets up the form on open. Project controls appear only when project sites are
        /// maintained. A fresh voucher, one not invoked from another transaction, also gets dates,
        /// grid rows, a voucher number, a party and an employee.
        /// </summary>
        private void Initialize()
        {
            SetInsearchOption();
            if (AccountsSettings.MaintainProjectSite)
            { lblProject.Visible = cbProject.Visible = true; }

            if (MainSettings.MaintainKSAEInvoice)
            {
            }
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;

                // The 1000 blank rows must exist before the design settings load and before row 0
                // is made current; an empty grid has no Rows[0].
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                GetNextVrNo();                
                // The party defaults to the configured cash ledger.
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;

                // A failure to select the logged-in employee is ignored, leaving the combo as it
                // was. The employee combo is locked only for the database ID checked here.
                if (General.EMPLOYEEID > 0) { try { cbEmployee.SelectedValue = General.EMPLOYEEID.ToString(); } catch (Exception) { }
                    if (General.DBID_VALUE.Trim() == "PPR") { cbEmployee.Enabled = false; }
                }
            }
            // The bill-wise button follows the bill-wise accounts setting on every call, including
            // invoked transactions.
            btnBillwise.Visible = AccountsSettings.MaintainBillwiseAccount;
        }
        /// <summary>
        /// Asks for the next number using the current prefix text. Both prefix and number are
        /// written back into the text boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string VrPrefix = "";
            long VrNumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, true, ref VrPrefix, ref VrNumber);
            txtVrPrefix.Text = VrPrefix;
            txtVrNumber.Text = VrNumber.ToString();
        }
        /// <summary>
        /// Releases edit mode on the stored transaction only when the form is editing. It needs
        /// InvTransMasterID to still hold the edited record.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                InventoryTransactionMaster TR = new InventoryTransactionMaster();
                TR.TType = "UNDO EDIT MODE";
                TR.InvTransactionMasterID = InvTransMasterID;
                TR.EditRemarks = "";
                TR.UpdateTransactionEditMode();
            }
        }
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Must run before InvTransMasterID is reset below, or the edit lock would be released
            // for ID 0 instead of the edited record.
            UndoEditMode();

            AllowStockUpdate = true;
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            GRRInvTransMasterID = 0;
            txtRefNo.Text = "";
            txtPIRefNo.Text = "";
            if (LoadNextVrNo) txtGRRno.Text = "";
            // The cost centre and credit account are reset. The credit account becomes the default
            // sales account for sales returns and the purchase return account otherwise.
            cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
            cbCreditAccount.SelectedValue = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
            if (VOUCHERTYPE == "Sales Return") cbCreditAccount.SelectedValue = Convert.ToInt64(InventorySettings.defaultSalesAccount);

            // A preset cost centre overrides the default and locks the combo.
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            cbParty.Enabled = true;
            isInvokingTrans = false;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            Address2 = Address3 = "";
            txtMobileNo.Text = "";
            txtGRRno.Clear();
            pnlProductInfo.Visible = false;
            // The grid height is recomputed to fill the space between the masters panel and the
            // amount summary, less 30, once the product info panel is hidden.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            Msg = "";
            // The customer type is cleared, then set to B2C when KSA e-invoicing is maintained.
            lblCustomerType.Text = CUSTOMER_TYPE = "";
            if (MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = CUSTOMER_TYPE = "B2C";
            }
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            // All amount fields return to "0.00", so later General.Val reads of them give zero on
            // a new voucher.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = "0.00";
            if (LoadNextVrNo) GetNextVrNo();
            // The saved-line IDs, old ledger, bill-wise data and transaction GUID are reset, so
            // the next save starts without links to the previous voucher.
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            GuId_Transaction = "";
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            // Charge IDs are blanked row by row after the grid is cleared. Any exception, for
            // example from a missing column, stops the loop silently.
            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    dgvInventory.Rows[i].Cells["DGVIChargeID"].Value = "";
                }
            }
            catch (Exception) { }
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            dtpRefDate.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            // The warehouse is reapplied, and all action buttons are disabled before
            // EnableControls. The current cell is then set to the first writable column of row 0.
            setwarehouse();
            btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false; IsRowEdit = false;
        }

        /// <summary>
        /// Chooses the warehouse in priority order. A user preset warehouse is selected and locked.
        /// Otherwise, for a non-service business, the counter's warehouse is used when sales
        /// counters are allowed, and the default warehouse when they are not. A service business
        /// leaves the selection unchanged.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (MainSettings.BusinessType != "SERVICE")
                {
                    if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        // The counter warehouse is locked only for the database ID checked here.
                        if (General.DBID_VALUE.Trim() == "PPR") { cbWarehouse.Enabled = false; }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a batch for each filled grid row that has no batch ID yet. It stops at the first
        /// row with an empty product and never visits the last row.
        /// </summary>
        private void CreateBatch()
        {
            try
            {

                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["DGVIProduct"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        Products PB = new Products();
                        PB.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                        PB.StdPurchasePrice = General.Val(dgvInventory.Rows[i].Cells["DGVIPurchaseRate"].FormattedValue);
                        PB.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["DGVISalesRate"].FormattedValue);
                        PB.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
                        // New batches get a manufacture date ten years back and an expiry fifteen
                        // years ahead, both measured from today.
                        PB.MfgDate = DateTime.Today.AddYears(-10);
                        PB.ExpiryDate = DateTime.Today.AddYears(15);
                        PB.OpeningDate = DateTime.Today;
                        PB.WarrantyPeriod = "";
                        PB.PartNumber = "";
                        PB.Specification = dgvInventory.Rows[i].Cells["DGVIRemarks"].FormattedValue.ToString();
                        // Only a successful save writes the barcode, batch ID and a balance of
                        // 10000.00 back to the row. Auto summary is switched off around these
                        // writes and switched on again afterwards.
                        if (PB.SaveBatch() > 0)
                        {
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["DGVIBarcode"].Value = PB.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProductBatchID"].Value = PB.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells["DGVIBalance"].Value = "10000.00";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }

                }
            }
            catch (Exception) { }
        }
    }
}
