/*
 * Posts the accounting side of an inter-branch stock transfer and resets the transfer form.
 * SaveIBTAccMaster writes or updates an account master row from the form's header, totals and
 * voucher type. SaveIBTAccDetails adds the ledger line that pairs the two branch ledgers and
 * stores its ID in PartyAccTransDetailID. SaveBillwiseDetails then uses that ID to link cash
 * received and any bill-wise rows, so it must run after the detail line is saved. The rest sets up
 * the form, fetches voucher numbers and prefixes, prints, and ClearControls returns every field
 * and flag to a new-entry state.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
   public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a debit detail row for an existing master, with neutral currency, discount and
        /// cheque values and the remarks text as narration. It hands the row by reference to
        /// SavePartyAccountDetails_Single_Entry and returns the ID that call gives back. Amount is
        /// not set here.
        /// </summary>
        private long SaveAccDetails_Single(long MasterID, int BranchID, long LedgerID, long ReLedgerID)
        {
            long functionReturnValue = 0;
            CydaVo.Transactions.AccTransactionDetails AccTransDetails = new CydaVo.Transactions.AccTransactionDetails();
            AccTransDetails.AccTransactionMasterID = MasterID;
            AccTransDetails.AdjAmount = 0;
            AccTransDetails.BankDate = Convert.ToDateTime("01/01/1980");
            AccTransDetails.CheckStatus = "";
            AccTransDetails.ChequeNumber = "";
            AccTransDetails.CurrencyID = 1;
            AccTransDetails.Discount = 0;
            AccTransDetails.ExchangeRate = 1;
            AccTransDetails.Incentives = 0;
            AccTransDetails.isDisplay = true;
            AccTransDetails.isDr = true;
            AccTransDetails.Narration = txtRemarks.Text;
            AccTransDetails.CostCentreID = 0;
            AccTransDetails.ProjectID = 0;
            AccTransDetails.RelatedLedgerID = ReLedgerID;
            AccTransDetails.LedgerID = LedgerID;
            AccTransDetails.BranchID = BranchID;
            AccTransDetails.RandomKey = RandomKey;
            // Passed by ref, so the callee can change the object before or after saving it.
            functionReturnValue = SavePartyAccountDetails_Single_Entry(ref AccTransDetails);
            
            if (functionReturnValue == 0)
                return 0;
            return functionReturnValue;
        }

        /// <summary>
        /// Save account Master for IBT which is responsible for creating a row in Accounts- Accmaster Table
        /// </summary>
        private long SaveIBTAccMaster(long InvTransMasterID, long VNo)
        {
            long functionReturnValue = 0;
            CydaVo.Transactions.AccTransactionMaster AccMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                // Starts at 0 so a new transfer gets a new master row; it is replaced only when an
                // already-saved transfer is being edited.
                AccMaster.AccTransactionMasterID = 0;
                if (this.InvTransMasterID > 0)
                {
                    // Uses the form's own InvTransMasterID, not the parameter, to find the master
                    // already posted for this transfer in the current branch, so a re-save updates
                    // that row instead of adding a second one.
                    AccMaster.AccTransactionMasterID = AccMaster.GetIBTOAcctransMasterID(ZenbeVia.General.BRANCHID, this.InvTransMasterID);
                }
                AccMaster.InvTransactionID = InvTransMasterID;
                AccMaster.BankDate = DateTime.Today;
                AccMaster.CheckBouncedDate = DateTime.Today;
                AccMaster.CommonNarration = "";
                AccMaster.CostCentreID = 0;
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;
                AccMaster.CurrencyRate = 1;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0;
                // Throws if no salesman is selected and SelectedValue is not convertible; the
                // catch below then makes the method return 0.
                AccMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AccMaster.FormType = FORMTYPE;
                AccMaster.isEdit = isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.ReferenceDate =dtpRefDate.Value;
                AccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                // Builds the narration from the logged-in branch name and the destination branch's
                // display text.
                AccMaster.Remarks = "INTER BRANCH TRANSFER FROM " + ZenbeVia.General.BRANCHNAME + " TO " + cbBranch.Text;
                AccMaster.Particulars = "";
                // Only "Sales" and "Sales Return" set DrCr and the totals; any other VOUCHERTYPE,
                // or null (mapped to empty), leaves them as the new object holds them.
                switch (VOUCHERTYPE ?? string.Empty)
                {
                    case "Sales":
                        {
                            AccMaster.DrCr = "DEBIT";
                            // Val turns the grand total label text into a number, so the posted
                            // amount is whatever the label currently shows.
                            AccMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            AccMaster.TotalCredit = 0;
                            break;
                        }

                    case "Sales Return":
                        {
                            AccMaster.DrCr = "CREDIT";
                            AccMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            AccMaster.TotalDebit = 0;
                            break;
                        }
                }
                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                AccMaster.VoucherNumber = VNo;
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = ZenbeVia.General.ACCCONTRAID_SALES;
                // The master is always written under branch 1, while RefBranchID records the
                // branch that sends the stock.
                AccMaster.BranchID =1;
                AccMaster.RefBranchID = ZenbeVia.General.BRANCHID;
                // A fresh GUID on every save, including when an existing master is updated.
                AccMaster.UUID = Guid.NewGuid().ToString();
                // Save returns the master ID, which callers pass to SaveIBTAccDetails; any
                // exception above ends in 0 instead.
                functionReturnValue = AccMaster.Save();
            }
            catch (Exception)
            {
                functionReturnValue = 0L;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Gets the ledger pair that links the logged-in branch to the selected destination branch.
        /// Table 0 holds DLedgerID and table 1 holds SLedgerID, as SaveIBTAccDetails reads them.
        /// </summary>
        private DataSet GetBranchLedgerForIBTO()
        {
            long BranchID = ZenbeVia.General.BRANCHID;
            // Putting "0" in front makes a missing selection parse as zero: null gives "0", or 0,
            // while "12" gives "012", or 12.
            long DBranchID =Convert.ToInt64("0" + cbBranch.SelectedValue?.ToString());
            DataSet Dsledger = new DataSet();
            try
            {
                CydaVo.Masters.BranchLedgers dsClass = new CydaVo.Masters.BranchLedgers();
                Dsledger = dsClass.GetBranchLedgers(BranchID, DBranchID);
            }
            catch (Exception)
            {
            }
            // If the lookup throws, the error is dropped and an empty DataSet comes back.
            return Dsledger;
        }
        /// <summary>
        /// Saves the single detail line for the transfer master: the sending branch ledger is
        /// LedgerID and the receiving branch ledger is both the related and the particulars ledger.
        /// The amount is the grand total.
        /// </summary>
        private long SaveIBTAccDetails(long MasterID)
        {
            long functionReturnValue = 0;
            CydaVo.Transactions.AccTransactionDetails AccTransDetails = new CydaVo.Transactions.AccTransactionDetails();
            AccTransDetails.AccTransactionMasterID = MasterID;
            long DLedgerID;
            long SLedgerID;
            DataSet Dsledger = new DataSet();

            Dsledger = GetBranchLedgerForIBTO();
            // Expects both result tables to hold at least one row; only the first row of each is
            // read, and an empty or null value parses as 0.
            DLedgerID = Convert.ToInt64("0" + Dsledger.Tables[0].Rows[0]["DLedgerID"].ToString());
            SLedgerID = Convert.ToInt64("0" + Dsledger.Tables[1].Rows[0]["SLedgerID"].ToString());

            AccTransDetails.AdjAmount = 0;
            AccTransDetails.BankDate = Convert.ToDateTime("01/01/1980");
            AccTransDetails.CheckStatus = "";
            AccTransDetails.ChequeNumber = "";
            AccTransDetails.CurrencyID = 1;
            AccTransDetails.Discount = 0;
            AccTransDetails.ExchangeRate = 1;
            AccTransDetails.Incentives = 0;
            AccTransDetails.isDisplay = true;
            AccTransDetails.isDr = true;
            // Branch 1, matching the BranchID given to the master in SaveIBTAccMaster.
            AccTransDetails.BranchID = 1;
            AccTransDetails.Narration = txtRemarks.Text;
            AccTransDetails.ProjectSiteID = 0;
            AccTransDetails.RelatedLedgerID = DLedgerID;
            AccTransDetails.LedgerID = SLedgerID;
            AccTransDetails.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            AccTransDetails.ParticularsLedgerID = AccTransDetails.RelatedLedgerID;
            functionReturnValue = AccTransDetails.Save();
            // Kept in a field because SaveBillwiseDetails links every bill-wise allocation to this
            // detail ID.
            PartyAccTransDetailID = functionReturnValue;
         
            return functionReturnValue;
        }

        /// <summary>
        /// Needs PartyAccTransDetailID to be set already. Cash received goes first, linked to
        /// PartyCashRcvdTransDetailID, and only when its value is above zero. Then each row in the
        /// first table of DsBillWiseTrans adds one allocation from that row's
        /// InvTransactionMasterID and Amount. The return value is always 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            CydaVo.Transactions.AccTransactionMaster AccMaster = new CydaVo.Transactions.AccTransactionMaster();
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                AccMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, ZenbeVia.General.Val(txtCashRcvd.Text));
            // A null DataSet means no bill-wise allocations were loaded; ClearControls sets it to
            // null.
            if (DsBillWiseTrans != null)
            {
                if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= DsBillWiseTrans.Tables[0].Rows.Count - 1; i++)
                    {
                        AccMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["InvTransactionMasterID"].ToString()),
                            ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                    }
                }
            }
            return 0;
        }

        private bool Delete()
        {Boolean Delete = true;
            return Delete;
        }

        private void PrintVoucher(long InvTransMasterID)
        {
            // Prints or previews, depending on chkPrintPreview, the voucher for the given
            // inventory transaction, using today's date as its date text.
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(),
                chkPrintPreview.Checked,1, false, "", false, false, false, 0, false, false, "");
            // Records the print in the user action log, keyed by the prefix and number joined as
            // one string.
            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Does nothing when the form was opened to show an existing transaction, so loaded values
        /// are not overwritten.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // Adds a fixed 500 blank rows before the saved layout loads and before the first
                // writable cell of row 0 gets focus.
                dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                cbSalesMan.RefreshEmployees();

                // Fills in the prefix and number before the salesman selection is cleared.
                GetNextVrNo();
                
                cbSalesMan.SelectedIndex = -1;

                chkPrintAfterSave.Checked = true;

                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
            }
        }

        /// <summary>
        /// getLastVoucherNumber fills FPrefix and LNumber by ref, starting from the current prefix
        /// text; if it leaves them unchanged, the form shows an empty prefix and number 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string FPrefix = "";
            long LNumber = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text,
                false, ref FPrefix, ref LNumber);
            txtVrPrefix.Text = FPrefix;
            txtVrNumber.Text = LNumber.ToString();
        }
        /// <summary>
        /// Like GetNextVrNo, but looks up the prefix for the selected destination branch under the
        /// "IBTO" type. It also writes the prefix into txtVrPrefix and returns it; the number it
        /// gets is discarded.
        /// </summary>
        private string GetNextBTIVrPrefix()
        {
            string FPrefix = "";
            long LNumber = 1;
            ZenbeVia.General.getLastVrPrefix(Convert.ToInt32(cbBranch.SelectedValue), FORMTYPE, "IBTO", txtVrPrefix.Text, false, ref FPrefix, ref LNumber);
            txtVrPrefix.Text = FPrefix;
            return FPrefix;
        }
        private void InitializeFormControls()
        {
        }

        private void UndoEditMode()
        {
            //If Edit Mode is true, then set flag EditInProgress to false
            if (isEdit)
            {
                // Updates the edit-mode flag of the current inventory transaction, so it has to
                // run while InvTransMasterID still holds that transaction's ID.
                IxdeNex.Transaction.InventoryTransactionMaster TM = new IxdeNex.Transaction.InventoryTransactionMaster();
                TM.TType = "INVTRANS";
                TM.InvTransactionMasterID = InvTransMasterID;
                TM.EditRemarks = "";
                TM.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Resets the form for a new entry. LoadNextVrNo decides whether a new voucher number is
        /// fetched and the controls are enabled again; with false, both steps are skipped.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Must run first: it reads isEdit and InvTransMasterID, which are both reset below.
            UndoEditMode();
            InvTransMasterID = 0;
            IsIBTTransfer = false;
            lblApprovalStatus.Text = "";
            btnApproveReject.Visible = mnuApprove.Visible = false;
            dgvInventory.ClearGridView();
            PDTInvTransMasterID = 0;
            btnSave.Enabled = false;
            btnRemoveLine.Enabled = true;
            lblPDTVerifiedStatus.Visible = false;
            Msg = "";
            LoadedFromPI = false;
            Isclick = 0;
            btnRefrshSync.Visible = false;
            lblNetGrandTotal.Text ="0.00";
            lblTotTCS.Text = "0.00";
            // Index 0 is a placeholder; when the default customer setting is on and
            // chkNotSetDefaultCustomer is unchecked, it is replaced with the default customer
            // ledger further down.
            cbParty.SelectedIndex = 0;
            txttotQty.Text = "0.00";
            cbprefixPI.SelectedIndex = -1;
            cbfrmtype.SelectedIndex = 0;
            cbBranch.SelectedIndex = -1;

            AccMasterID = 0;
            RejectedInvTransMasterID = 0;
            lblTotTax.Properties.DataSource = null;
            lblTotTax.EditValue = "0.00";
            RefInvTransactionMasterID = 0;
            txtVatNumber.Text = "";
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            VOUCHERPREFIX2 = "";
            txtRemarks.Text = "";
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // Preselects the logged-in employee as salesman only when an employee ID is set.
            if (ZenbeVia.General.EMPLOYEEID > 0)
                cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            chkIsLocked.Checked = false;
            // Chained assignment: all six amount fields show "0.00".
            txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = txtNetAmount.Text = lblTotTax.Text = txtBillDiscount.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (chkNotSetDefaultCustomer.Checked == false)
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
            //'Despatch Details
            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            //'Order Details
            txtOrderNo.Text ="";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            //'Quotation Details
            txtQuotationNo.Text ="";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            //'Purchase Details
            txtPINo.Text = "0";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            //'Delivery Details
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            //Due Details
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            //Driver
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";

            // Stock updates are allowed again for the next entry.
            AllowStockUpdate = true;

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            // Runs after the buttons are disabled, so the user's rights decide which of them are
            // enabled again.
            SetUserRights();
            //'Despatch Details

            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            //'Order Details
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            //'Quotation Details
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            //'Purchase Details
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            //'Delivery Details
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            //Due Details
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            //Driver
            cbVehicle.SelectedIndex = -1;
            // Txtsalesmaninc and txtPINo end up empty here, which overrides the "0" set earlier in
            // this method.
            txtSalesmanInc.Text = "";
            cbBranch.Enabled = true;
            chkDummyBill.Checked = false;
            // Warehouse choice in order: a preset warehouse is selected and locked; otherwise the
            // counter's warehouse is used when sales counters are allowed, and locked only for the
            // "RESELLER2021" database ID; otherwise the default inventory warehouse is selected.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0L)
            {
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
            }
            else if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                if (ZenbeVia.General.DBID_VALUE.Trim() == "RESELLER2021")
                {
                    cbWarehouse.Enabled = false;
                }
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            // Clears the flag so the next voucher load is treated as the first one.
            isAnotherVocherLoaded = false;
        }
    }
}
