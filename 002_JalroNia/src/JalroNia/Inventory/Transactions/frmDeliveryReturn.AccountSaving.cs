/*
 * Writes the accounting entries for a saved inventory voucher and manages the form's new-entry
 * state. SaveAccounts saves one master row, then SaveAccDetails saves a chain of detail rows
 * (card, party, tax, incentive, cash) through one shared detail object, stopping at the first save
 * that returns 0. The party and cash detail ids are kept in form fields so that
 * SaveBillwiseDetails, run afterwards, can link the party row to the cash row and to bill rows.
 * ClearControls leaves edit mode, resets the entry controls and state fields, loads the next
 * voucher number and reapplies the warehouse and salesman presets.
 */
using System;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo.Transactions;
using CydaVo.Masters;
using ValraTo.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the new accounting master id only when both the master and its details save with
        /// ids above 0. Any other outcome, including an exception, returns 0, so callers check for
        /// 0 and never see the exception.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long ATransMasterID = 0;
            try
            {
                // The details need the master id, so the master must be saved first; a master that
                // returns 0 stops the process before any detail is written.
                ATransMasterID = SaveAccMaster(InvTransMasterID);
                if (ATransMasterID > 0)
                {
                    if (SaveAccDetails(ATransMasterID) > 0)
                    {
                        return ATransMasterID;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Fills a new accounting master from the form's controls and fixed defaults (currency 1 at
        /// rate 1, department 1, posted) and returns the id from Save, or 0 if anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long AMasterID = 0;
            AccTransactionMaster folderTransMaster = new AccTransactionMaster();
            try
            {
                folderTransMaster.AccTransactionMasterID = 0;
                folderTransMaster.InvTransactionID = InvTransMasterID;
                folderTransMaster.BankDate = System.DateTime.Today;
                folderTransMaster.CheckBouncedDate = System.DateTime.Today;
                folderTransMaster.CommonNarration = "";
                folderTransMaster.CostCentreID = 0;
                folderTransMaster.CreditNoteTransID = 0;
                folderTransMaster.CurrencyID = 1;
                folderTransMaster.CurrencyRate = 1;
                folderTransMaster.DebitNoteTransID = 0;
                folderTransMaster.DepartmentID = 1;
                folderTransMaster.DueDate = dtpTransDate.Value;
                folderTransMaster.EmpIncentive = 0;
                folderTransMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                folderTransMaster.FormType = FORMTYPE;
                folderTransMaster.isEdit = isEdit;
                folderTransMaster.IsPosted = true;
                folderTransMaster.OnlineTrans = "";
                folderTransMaster.Particulars = cbParty.Text;
                folderTransMaster.ReferenceDate = dtpRefDate.Value;
                folderTransMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                folderTransMaster.Remarks = "";

                // "Sales" posts the grand total as a debit, while the three return/retail/hotel
                // types post it as a credit. Any other voucher type sets neither branch, leaving
                // DrCr and both totals as the new object holds them.
                switch (VOUCHERTYPE)
                {
                    case "Sales":
                        folderTransMaster.DrCr = "Dr";
                        folderTransMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        folderTransMaster.TotalCredit = 0;
                        break;
                    case "SalesReturn":
                    case "SalesRetail":
                    case "SalesHotels":
                        folderTransMaster.DrCr = "Cr";
                        folderTransMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        folderTransMaster.TotalDebit = 0;
                        break;
                }

                folderTransMaster.TotDiscount = 0;
                folderTransMaster.TransactionDate = dtpTransDate.Value;
                folderTransMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                folderTransMaster.VoucherPrefix = txtVrPrefix.Text;
                folderTransMaster.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated on every call, so saving the same voucher twice gives
                // two different UUIDs.
                folderTransMaster.UUID = Guid.NewGuid().ToString();
                AMasterID = folderTransMaster.Save();
            }
            catch (Exception)
            {
                AMasterID = 0;
            }
            return AMasterID;
        }

        /// <summary>
        /// One detail object is built here and passed by ref to each helper, which overwrites only
        /// some of its fields before saving. Fields a helper does not set, such as Narration after
        /// the tax step, carry over from the previous row. The method returns the id of the last
        /// row saved, or 0 as soon as any step fails.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long ATransDetID = 0;
            long PartyAccTransDetailID = 0;
            long PartyCashAccTransDetailID = 0;

            AccTransactionDetails folderTransDetail = new AccTransactionDetails();
            folderTransDetail.AccTransactionMasterID = MasterID;
            folderTransDetail.AdjAmount = 0;
            // This is DateTime.MinValue written as a string, which is parsed with the current
            // culture.
            folderTransDetail.BankDate = Convert.ToDateTime("1/1/0001 12:00:00 AM");
            folderTransDetail.CheckStatus = "Pending";
            folderTransDetail.ChequeNumber = "";
            folderTransDetail.CurrencyID = 1;
            folderTransDetail.Discount = 0;
            folderTransDetail.ExchangeRate = 1;
            folderTransDetail.Incentives = 0;
            folderTransDetail.isDisplay = true;
            folderTransDetail.isDr = true;
            folderTransDetail.Narration = txtRemarks.Text;
            folderTransDetail.ProjectSiteID = 0;

            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1) //-1 means default blank selection
            {
                if (General.Val(txtCardAmt.Text) > 0)
                {
                    // The card row is saved before the party row and sets IsBoth, which tells
                    // SavePartyAccountDetails to post only the part of the total not paid by card.
                    PartyAccTransDetailID = SavePartyBankAccountDetails(ref folderTransDetail);
                    IsBoth = true;
                    if (PartyAccTransDetailID == 0) return 0;
                }
            }

            // The party row is always saved; the tax, incentive and cash rows that follow are each
            // conditional.
            ATransDetID = SavePartyAccountDetails(ref folderTransDetail);
            if (ATransDetID == 0) return 0;
            else //tax account
                if (General.Val(lblTotTax.Text) > 0)
            {
                ATransDetID = SaveTaxAccountDetails(ref folderTransDetail);
                if (ATransDetID == 0) return 0;
            }

            //salesman and incentives account
            if (AccountsSettings.SalesmanIncentive > 0 && AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                // If the selected salesman has no ledger, this returns 0 and the whole account
                // save reports failure.
                ATransDetID = SaveSalesmanIncentive_AccDetails(ref folderTransDetail);
                if (ATransDetID == 0) return 0;
            }

            //cash & cheque received
            if (General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                // For a cash-in-hand party no cash row is saved, and ATransDetID keeps the
                // previous row's id, so the check below still passes.
                if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    ATransDetID = SaveCashRcvdDetails(ref folderTransDetail);
                if (ATransDetID == 0) return 0;
            }

            return ATransDetID;
        }

        /// <summary>
        /// Posts the card amount against the chosen bank ledger, with the default sales account as
        /// the related ledger.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long ATransDetID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);

            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ATransDetID = TD.Save();

            // This field is overwritten by SavePartyAccountDetails, so the billwise links made
            // later use the party row, not the card row.
            PartyAccTransDetailID = ATransDetID;

            return ATransDetID;
        }

        /// <summary>
        /// Posts the party's share against the default sales account. With no card payment it is
        /// the full grand total.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long ATransDetID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            if (!IsBoth)
            {
                TD.Amount = General.Val(lblGrandTotal.Text);
            }
            else
            {
                // With a card payment the amount works out to grand total minus card. Example:
                // total 1000, card 300, cash 800 gives Diff = 100 and Amount = 800 - 100 = 700.
                double Diff = 0;
                Diff = General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text);
                TD.Amount = General.Val(txtCashRcvd.Text) - Diff;
            }

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ATransDetID = TD.Save();

            PartyAccTransDetailID = ATransDetID;

            return ATransDetID;
        }

        /// <summary>
        /// Posts the total tax with the sales account as ledger and the sales tax account as
        /// related ledger.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long ATransDetID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);

            TD.Narration = "Sales Tax";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ATransDetID = TD.Save();
            return ATransDetID;
        }

        /// <summary>
        /// Returns 0 without saving when the salesman's ledger id is not above 0.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            Employees Employee = new Employees();
            long output = 0;
            long EmpLedgerID = 0;
            // The selected salesman value is parsed as the employee id. With no salesman selected
            // the id is 0.
            Employee.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue?.ToString());
            EmpLedgerID = Employee.getEmployLedgerIDByID();
            if (EmpLedgerID > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = EmpLedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Incentive";
                // The setting is read as a percentage: total 1000 with SalesmanIncentive 2.5 gives
                // 1000 × 0.025 = 25.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val((object)AccountsSettings.SalesmanIncentive) / 100);

                output = TD.Save();
            }
            return output;
        }

        /// <summary>
        /// Posts the cash received to the selected warehouse's cash ledger, with the party as
        /// related ledger.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long ATransDetID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ATransDetID = TD.Save();

            // The stored value is one more than the saved id, and SaveBillwiseDetails subtracts 1
            // to get it back.
            PartyCashRcvdTransDetailID = ATransDetID + 1;

            return ATransDetID;
        }

        /// <summary>
        /// Runs only when the party ledger is billwise, and always returns 0. It relies on
        /// PartyAccTransDetailID and PartyCashRcvdTransDetailID set during SaveAccDetails, so it
        /// must run after that method.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
            {
                AccTransactionMaster folderTransMaster = new AccTransactionMaster();

                // The cash received is linked to the party row as a bill settlement for the cash
                // amount.
                if (General.Val(txtCashRcvd.Text) > 0)
                    folderTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, General.Val(txtCashRcvd.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        // Each row of the first table links the party row to one bill detail id
                        // for the given BillAmount.
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            folderTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillTransactionDetailID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["BillAmount"].ToString()));
                        }
                    }
                }
            }

            return 0;
        }

        private bool Delete()
        {
            return true;
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Prints or previews the voucher (chkPrintPreview decides which) and logs a user action
        /// naming the voucher type, form type and prefix plus number. Any exception is swallowed,
        /// so a print failure never reaches the caller.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans pTrans = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE,
                true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false,"");
                General.SaveUserActions("Form Printed [" + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, System.DateTime.Today.ToShortDateString(), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing while another transaction is invoking the form. Otherwise it sets both
        /// dates to the software date, selects the first price category and puts the grid cursor on
        /// the first writable column of row 0.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();


                // The voucher number, the default cash party and the logged-in salesman are loaded
                // only when Constructor is false.
                if (Constructor == false)
                {
                    GetNextVrNo();
                    // The employee list is refreshed before the selection so that the employee id
                    // string has items to match.
                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }

                chkPrintAfterSave.Checked = InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = AccountsSettings.ShowTenderDialogInSales;
            }
        }

        /// <summary>
        /// Passes the current prefix in and receives the prefix and next number back. If the lookup
        /// throws, the error is swallowed and both text boxes keep their old values.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string voucherPrefix = "";
                long NextVoucherNo = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref voucherPrefix, ref NextVoucherNo);
                txtVrPrefix.Text = voucherPrefix;
                txtVrNumber.Text = NextVoucherNo.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Calls UpdateTransactionEditMode with TType "Add" on the current inventory transaction.
        /// It must run while InvTransMasterID still holds the edited id, which is why ClearControls
        /// calls it before zeroing that field.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit == true)
            {
                InventoryTransactionMaster trMaster = new InventoryTransactionMaster();
                trMaster.TType = "Add";//since this function is called before adding transaction in edit mode
                trMaster.InvTransactionMasterID = InvTransMasterID;
                trMaster.EditRemarks = "";
                trMaster.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Resets the form for a new voucher. LoadNextVrNo false keeps the current voucher number.
        /// ClearMannualInviceNumber false keeps the GD number, GD prefix and manual invoice number.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            UndoEditMode();
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;

            if (ClearMannualInviceNumber)
                txtGDNo.Text = txtGDPrefix.Text = "";
            Msg = "";
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            // Clearing the bill rows and both detail ids stops a later billwise save from reusing
            // the previous voucher's links.
            DsBillWiseTrans = null;
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            // A checked hold box keeps the current salesman for the next voucher.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            // This later assignment wins, so the grand total label ends holding the text "Grand
            // Total", not "0.00".
            lblGrandTotal.Text = "Grand Total";

            if (LoadNextVrNo)
                GetNextVrNo();

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            GuId_Transaction = "";

            //Clear Common Fields Here
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "0";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";


            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            // The common fields below are set again, so the final values are these: PI number,
            // delivery number and salesman incentive end as empty strings, not "0" or "0.00".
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

            setwarehouse();
            lblPosted.Visible = false;

            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
            // For this database id, a logged-in employee is forced as the salesman and the
            // salesman box is locked.
            if (General.DBID_VALUE.Trim() == "IN730")
            {
                if (General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }

            }

        }


        /// <summary>
        /// A preset warehouse above 0 is selected and locked, and nothing else runs. Otherwise, for
        /// a business type other than "Weighing", the counter warehouse is used when sales counters
        /// are allowed and it is above 0, and the default warehouse is used when not. A "Weighing"
        /// business without a preset leaves the selection unchanged.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
                return;
            }

            if (MainSettings.BusinessType != "Weighing")
            {
                if ((AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0))
                {
                    cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                    // Only for this database id is the counter warehouse also locked.
                    if (General.DBID_VALUE.Trim() == "IN1240")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }
            }
        }

    }
}
