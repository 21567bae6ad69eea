/*
 * Posts a sales form's totals to the accounts tables and resets the form afterwards. SaveAccMaster
 * saves one accounting master row built from form controls and returns its id. SaveAccDetails uses
 * that id to write the detail lines, passing a single shared AccTransactionDetails object by ref
 * to each helper. The helpers store the party and cash-receipt detail ids in form fields, and
 * SaveBillwiseDetails reads those fields later. Initialize and ClearControls restore controls to
 * defaults, and ClearControls releases edit mode first; most failures surface as a 0 id or a
 * swallowed exception rather than a throw.
 */
using System;
using System.Resources;
using CydaVo.Masters;
using CydaVo.Transactions;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : Form
    {
        /// <summary>
        /// Builds and saves the accounting master for the given inventory transaction id, returning
        /// the id from Save, or 0 if anything throws, so callers must treat 0 as failure and skip
        /// the details.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            var num = 0L;
            var accTransactionMaster = new AccTransactionMaster();
            try
            {
                accTransactionMaster.AccTransactionMasterID = 0L;
                accTransactionMaster.InvTransactionID = InvTransMasterID;
                accTransactionMaster.BankDate = DateTime.Today;
                accTransactionMaster.CheckBouncedDate = DateTime.Today;
                accTransactionMaster.CommonNarration = "";
                accTransactionMaster.CostCentreID = 0L;
                accTransactionMaster.CreditNoteTransID = 0L;
                accTransactionMaster.CurrencyID = 1L;
                accTransactionMaster.CurrencyRate = 1.0;
                accTransactionMaster.DebitNoteTransID = 0L;
                accTransactionMaster.DepartmentID = 1L;
                accTransactionMaster.DueDate = dtpTransDate.Value;
                accTransactionMaster.EmpIncentive = 0.0;
                // Convert.ToInt32 on a null SelectedValue gives 0, so no salesman selected stores
                // employee 0.
                accTransactionMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                accTransactionMaster.FormType = FORMTYPE;
                accTransactionMaster.isEdit = isEdit;
                accTransactionMaster.IsPosted = true;
                accTransactionMaster.OnlineTrans = "";
                accTransactionMaster.Particulars = cbParty.Text;
                accTransactionMaster.ReferenceDate = dtpRefDate.Value;
                accTransactionMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                accTransactionMaster.Remarks = "";
                // Only the six listed voucher types set DrCr and the totals; the first three put
                // the grand total on the credit side, the three debit types on the debit side. Any
                // other type leaves DrCr and both totals at the values a new AccTransactionMaster
                // holds.
                switch (VOUCHERTYPE)
                {
                    case "Invoice":
                    case "Purchase":
                    case "Delivery Note":
                        accTransactionMaster.DrCr = "Cr";
                        accTransactionMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        accTransactionMaster.TotalDebit = 0.0;
                        break;
                    case "Debit Type 1":
                    case "Debit Type 2":
                    case "Debit Type 3":
                        accTransactionMaster.DrCr = "Dr";
                        accTransactionMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        accTransactionMaster.TotalCredit = 0.0;
                        break;
                }
                accTransactionMaster.TotDiscount = 0.0;
                accTransactionMaster.TransactionDate = dtpTransDate.Value;
                accTransactionMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                accTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                accTransactionMaster.VoucherType = VOUCHERTYPE;
                // A new GUID is generated on every call, so saving the same voucher again gets a
                // different UUID.
                accTransactionMaster.UUID = Guid.NewGuid().ToString();
                num = accTransactionMaster.Save();
            }
            catch (Exception ex1)
            {
                num = 0L;
            }
            return num;
        }

        /// <summary>
        /// Writes the detail lines under MasterID in a fixed order: an optional bank/card line, the
        /// party line, then optional tax, salesman incentive and cash-received lines. Stops and
        /// returns 0 as soon as any helper returns 0. Otherwise it returns the id of the last line
        /// saved, not a count. Because one object is reused, any field a helper does not set
        /// carries over from the previous line.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long accountDetails = 0L;
            long num1 = 0L;
            long cashRcvdDetails = 0L;
            var td = new AccTransactionDetails();
            td.AccTransactionMasterID = MasterID;
            td.AdjAmount = 0.0;
            td.BankDate = Convert.ToDateTime("1900/01/01");
            td.CheckStatus = "Not Marked";
            td.ChequeNumber = "";
            td.CurrencyID = 1L;
            td.Discount = 0.0;
            td.ExchangeRate = 1.0;
            td.Incentives = 0.0;
            td.isDisplay = true;
            td.isDr = true;
            td.Narration = txtRemarks.Text;
            td.ProjectSiteID = 0L;
            // Reset on every call; set only once a card line is saved, so the party line then
            // excludes the card portion.
            IsBoth = false;
            // SelectedIndex above -1 means a bank account is chosen; the card line needs both that
            // and a positive card amount.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1.0 && General.Val(txtCardAmt.Text) > 0.0)
            {
                cashRcvdDetails = SavePartyBankAccountDetails(ref td);
                IsBoth = true;
                if (cashRcvdDetails == 0L)
                    return 0L;
            }
            cashRcvdDetails = SavePartyAccountDetails(ref td);
            if (cashRcvdDetails == 0L)
                return 0L;
            if (General.Val(lblTotTax.Text) > 0.0)
            {
                cashRcvdDetails = SaveTaxAccountDetails(ref td);
                if (cashRcvdDetails == 0L)
                    return 0L;
            }
            // Prefixing "0" turns a null SelectedValue into "0" and "7" into "07", so the
            // conversion yields 0 or the id. All three conditions are required: an incentive
            // percentage, an incentive ledger and a chosen salesman.
            if (AccountsSettings.SalesmanIncentive > 0.0 && AccountsSettings.DefaultIncentiveLedgerID > 0L && Convert.ToInt64("0" + cbSalesMan.SelectedValue) > 0L)
            {
                cashRcvdDetails = SaveSalesmanIncentive_AccDetails(ref td);
                if (cashRcvdDetails == 0L)
                    return 0L;
            }
            // No cash line is written when the party is itself the default cash ledger.
            if (General.Val(txtCashRcvd.Text) > 0.0 && Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
            {
                // When the party is a cash-in-hand ledger the helper is skipped, so
                // cashRcvdDetails keeps the earlier nonzero id and the check below passes.
                if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    cashRcvdDetails = SaveCashRcvdDetails(ref td);
                if (cashRcvdDetails == 0L)
                    return 0L;
            }
            return cashRcvdDetails;
        }
        
        /// <summary>
        /// Card line: debits the chosen bank account against the default sales account for the card
        /// amount. The id it stores in PartyAccTransDetailID is overwritten by the party line that
        /// always follows.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long transactionDetails = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            transactionDetails = TD.Save();
            PartyAccTransDetailID = transactionDetails;
            return transactionDetails;
        }

        /// <summary>
        /// Party line against the default sales account; its id is kept in PartyAccTransDetailID
        /// for SaveBillwiseDetails.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long transactionDetails = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            if (!IsBoth)
            {
                TD.Amount = General.Val(lblGrandTotal.Text);
            }
            else
            {
                // With a card payment, the amount tendered beyond the grand total is taken off the
                // cash part, so the line equals grand total minus card. Example: total 100, card
                // 30, cash 80 gives excess 10 and amount 70.
                double excessAmount = 0.0;
                excessAmount = General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text);
                TD.Amount = General.Val(txtCashRcvd.Text) - excessAmount;
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            transactionDetails = TD.Save();
            PartyAccTransDetailID = transactionDetails;
            return transactionDetails;
        }

        /// <summary>
        /// Tax line posted from the default sales account to the sales tax account for the total
        /// tax. The narration set here stays on the shared object for any later line that does not
        /// overwrite it.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long transactionDetails = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "Sales tax charged inclusive";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            transactionDetails = TD.Save();
            return transactionDetails;
        }

        /// <summary>
        /// Looks up the salesman's own ledger. If the salesman has none, it saves nothing and
        /// returns 0, which makes SaveAccDetails stop.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            var employees = new Employees();
            long accountDetails = 0;
            var employeeLedgerIdByKey = 0L;
            employees.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
            employeeLedgerIdByKey = employees.getEmployLedgerIDByID();
            if (employeeLedgerIdByKey > 0L)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = employeeLedgerIdByKey;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "SalesMan Incentive charged";
                // The setting is a percentage of the grand total: total 500 with an incentive of 2
                // gives 500 × 0.02 = 10.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100.0);
                accountDetails = TD.Save();
            }
            return accountDetails;
        }
        
        /// <summary>
        /// Cash line: debits the cash ledger of the selected warehouse against the party for the
        /// cash received.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long transactionDetails = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            transactionDetails = TD.Save();
            // Stored plus one; SaveBillwiseDetails subtracts the one back when linking the receipt
            // to the party line.
            PartyCashRcvdTransDetailID = transactionDetails + 1L;
            return transactionDetails;
        }

        /// <summary>
        /// Runs only for bill-wise ledgers. First links the cash receipt to the party line, undoing
        /// the plus-one offset applied when the cash receipt id was stored, then applies each
        /// adjustment row from DsBillWiseTrans to the party line. Always returns 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                var accTransactionMaster = new AccTransactionMaster();
                // Links the cash receipt only when cash was entered, using the party line id kept
                // by SavePartyAccountDetails.
                if (General.Val(txtCashRcvd.Text) > 0.0)
                    accTransactionMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1L, General.Val(txtCashRcvd.Text));
                // ClearControls sets DsBillWiseTrans to null, so after a reset only the cash link
                // can run.
                if (DsBillWiseTrans != null && DsBillWiseTrans.Tables[0].Rows.Count > 0)
                {
                    for (var index = 0; index < DsBillWiseTrans.Tables[0].Rows.Count; ++index)
                        accTransactionMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[index]["AccTransactionMasterID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[index]["AdjAmount"].ToString()));
                }
            }
            return 0L;
        }
        
        private bool Delete()
        {
            var flag = true;

            return flag;
        }
        
        private void GetNextVoucherNumber()
        {
        }
        
        /// <summary>
        /// Prints the voucher for the given inventory transaction id in the style chosen in
        /// MainSettings. Any exception is swallowed, so a print failure never reaches the save
        /// flow.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            try
            {
                // The standard style goes to PrintVoucher_Std. Otherwise PrintTrans is built with
                // the voucher and form type, the preview checkbox, the reprint flag and the design
                // type. A user action is logged only on this branch, keyed by prefix plus number.
                if (MainSettings.InvoicePrintingStyle == "Standard")
                {
                    PrintVoucher_Std(InvTransMasterID);
                }
                else
                {
                    var PrintTrans = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    General.SaveUserActions("Trans :: [" + VOUCHERTYPE + "]" + "[" + FORMTYPE + "]" + txtVrPrefix.Text + txtVrNumber.Text, "PrintVoucher", "PrintVoucher", txtVrPrefix.Text + txtVrNumber.Text);                    
                }
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Sets the form's starting state; it does nothing while isInvokingTrans is set.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans) return;

            dtpTransDate.Value = General.SoftwareDate;
            dtpRefDate.Value = General.SoftwareDate;
            cbPriceCategory.RefreshPriceCategories();
            cbPriceCategory.SelectedIndex = 0;

            dgvInventory.LoadGridViewDesignSettings();
            // Needs the grid to already have a row 0, otherwise the indexer throws.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            
            InitializeFormControls();
            // The voucher number, salesman list and default cash party are loaded only when
            // Constructor is false.
            if (!Constructor)
            {
                GetNextVrNo();
                cbSalesMan.RefreshEmployees();
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                cbSalesMan.SelectedIndex = -1;
            }
            
            chkPrintAfterSave.Checked = InventorySettings.printAfterSave;
            chkDuplicationMessage.Checked = InventorySettings.ShowProductDuplicationMessage;
            chkQtyAfterBarcode.Checked = InventorySettings.FocusToQtyAfterBarcode;
            btnTender.Visible = AccountsSettings.ShowTenderDialogInSales;

            // Preselects the logged-in employee as salesman. A value the combo rejects is ignored,
            // and for one specific database id the combo is also locked.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception ex)
                {
                }
                if (General.DBID_VALUE.Trim() == "Dbid770")
                {
                    cbSalesMan.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// Fills the prefix and number boxes with the next voucher number for this form and voucher
        /// type, starting from the current prefix. If the lookup throws, both boxes keep their old
        /// text.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                String generatedVoucherPrefix = "";
                // These are the values written to the boxes if the call leaves its ref arguments
                // unchanged.
                Int64 generatedVoucherNumber = 1;

                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref generatedVoucherPrefix, ref generatedVoucherNumber);
                txtVrPrefix.Text = generatedVoucherPrefix;
                txtVrNumber.Text = generatedVoucherNumber.ToString();
            }
            catch (Exception ex)
            {
            }
        }
        
        private void InitializeFormControls()
        {
        }
        
        /// <summary>
        /// When editing, calls UpdateTransactionEditMode for the current InvTransMasterID with
        /// TType "Y" and empty edit remarks; nothing happens for a new voucher.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                var inventoryTransactionMaster = new InventoryTransactionMaster();
                inventoryTransactionMaster.TType = "Y";
                inventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                inventoryTransactionMaster.EditRemarks = "";
                inventoryTransactionMaster.UpdateTransactionEditMode();
            }
        }
        
        /// <summary>
        /// Resets the form for a new voucher. LoadNextVrNo false keeps the current voucher number
        /// and skips EnableControls; ClearMannualInviceNumber false keeps the manual invoice
        /// number.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {           
            // Must run before InvTransMasterID is zeroed below, because it uses that id.
            UndoEditMode();
            InvTransMasterID = 0L;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;            
            cbPriceCategory.SelectedIndex = 0;
            txtTaxOnDisc.Text = "N";
            pnlProductInfo.Visible = false;
            txtRFQNo.Text = "";
            Msg = "";
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtNotes1.Text = txtNotes2.Text = "";
            txtSRAmount.Text = "0.00";
            // These ids and DsBillWiseTrans feed SaveBillwiseDetails, so they are cleared so that
            // a new voucher does not link to the previous one's lines.
            PartyAccTransDetailID = 0L;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRedeem.Text = "0";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0L;
            OldLedgerID = 0L;
            DsBillWiseTrans = null;
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            // With the hold option ticked, the salesman carries over to the next voucher.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;            
            dtpRefDate.Value = dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            double num1 = 0.0;
            txtAdditionalAmount.Text = txtBillDiscount.Text = num1.ToString("0.00");
            double num2 = 0.0;
            txtCashRcvd.Text = txtRoundAmt.Text = txtCardAmt.Text = num2.ToString("0.00");
            double num3 = 0.0;
            lblTotTax.Text = num3.ToString("0.00");
            double num4 = 0.0;
            txtNetAmount.Text = num4.ToString("0.00");
            double num5 = 0.0;
            lblGrandTotal.Text = num5.ToString("0.00");            
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            // Several despatch and order fields are set again further down. The later values are
            // the ones that remain, for example txtPINo ends empty, not "0".
            txtPINo.Text = "0";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            txtRefNumber.Text = "";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // Edit flags are cleared before SetUserRights, which runs next.
            isEdit = false;
            IsRowEdit = false;
            SetUserRights();            
            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";            
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            // A preset warehouse is forced and locked; otherwise the default warehouse from
            // InventorySettings is selected and the combo's enabled state is left unchanged.
            if (General.PRESETWAREHOUSEID > 0L)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;             
            }
            // For one specific database id, the logged-in employee is reselected as salesman after
            // the reset above.
            if (General.DBID_VALUE.Trim() == "Dbid23083395")
            {
                if (General.EMPLOYEEID > 0)
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
            }

            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
        }
    }
}
