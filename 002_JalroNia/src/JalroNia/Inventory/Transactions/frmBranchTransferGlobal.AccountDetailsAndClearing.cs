/*
 * Saves the accounting records for a stock transfer between branches, and resets and recalculates
 * the transfer form. SaveIBTAccMaster writes a voucher master whose debit or credit total comes
 * from lblGrandTotal. SaveAccDetails or SaveIBTAccDetails then writes a debit line under that
 * master and stores the new line ID in PartyAccTransDetailID. SaveBillwiseDetails reads that ID,
 * so a detail save must run before it. ClearControls returns the form to a blank new-voucher
 * state, and CalculateRowAmount recomputes one grid row and then the form totals.
 */
using System;
using System.Data;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : Form
    {
        /// <summary>
        /// Saves one debit line under MasterID, which must be the ID of a master that is already
        /// saved. The amount is lblGrandTotal read through General.Val. Currency is 1 at rate 1,
        /// and the narration comes from txtRemarks. The new ID is both returned and kept in
        /// PartyAccTransDetailID, where SaveBillwiseDetails picks it up.
        /// </summary>
        private long SaveAccDetails(long MasterID, int BranchID, long LedgerID, long RelLedgerID)
        {
            AccTransactionDetails accTransactionDetails = new AccTransactionDetails();
            accTransactionDetails.AccTransactionMasterID = MasterID;
            accTransactionDetails.AdjAmount = 0.0;
            // Convert.ToDateTime throws if the returned text does not parse as a date, and then
            // nothing is saved.
            accTransactionDetails.BankDate = Convert.ToDateTime(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558621950));
            accTransactionDetails.CheckStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580746077);
            accTransactionDetails.ChequeNumber = "";
            accTransactionDetails.CurrencyID = 1L;
            accTransactionDetails.Discount = 0.0;
            accTransactionDetails.ExchangeRate = 1.0;
            accTransactionDetails.Incentives = 0.0;
            accTransactionDetails.isDisplay = true;
            accTransactionDetails.isDr = true;
            accTransactionDetails.BranchID = BranchID;
            accTransactionDetails.Narration = this.txtRemarks.Text;
            accTransactionDetails.ProjectSiteID = 0L;
            accTransactionDetails.RelatedLedgerID = RelLedgerID;
            accTransactionDetails.LedgerID = LedgerID;
            accTransactionDetails.Amount = General.Val(this.lblGrandTotal.Text);
            // The particulars ledger always mirrors RelLedgerID, so the two fields cannot differ
            // on this line.
            accTransactionDetails.ParticularsLedgerID = accTransactionDetails.RelatedLedgerID;
            // RandomKey is set only here; SaveIBTAccDetails leaves it at its default.
            accTransactionDetails.RandomKey = this.RandomKey;
            long id = accTransactionDetails.Save();
            // Any value left by an earlier detail save is overwritten, so only the most recent
            // line is linked bill-wise.
            this.PartyAccTransDetailID = id;
            return id;
        }

        /// <summary>
        /// Builds the inter-branch voucher master linked to inventory transaction InvTransMasterID
        /// and numbered VNo. It returns the saved ID, or 0 when any step throws, so callers must
        /// treat 0 as failure.
        /// </summary>
        private long SaveIBTAccMaster(long InvTransMasterID, long VNo)
        {
            long accMaster = 0;
            AccTransactionMaster accTransactionMaster = new AccTransactionMaster();
            try
            {
                accTransactionMaster.AccTransactionMasterID = 0;
                // This check reads the form field InvTransMasterID, not the parameter of the same
                // name. When that field is positive, the master ID is looked up for the current
                // branch and used instead of 0.
                if (this.InvTransMasterID > 0L)
                    accTransactionMaster.AccTransactionMasterID = accTransactionMaster.GetIBTOAcctransMasterID(General.BRANCHID, this.InvTransMasterID);
                accTransactionMaster.InvTransactionID = InvTransMasterID;
                accTransactionMaster.BankDate = DateTime.Today;
                accTransactionMaster.CheckBouncedDate = DateTime.Today;
                accTransactionMaster.CommonNarration = "";
                accTransactionMaster.CostCentreID = 0L;
                accTransactionMaster.CreditNoteTransID = 0;
                accTransactionMaster.CurrencyID = 1;
                accTransactionMaster.CurrencyRate = 1.0;
                accTransactionMaster.DebitNoteTransID = 0;
                accTransactionMaster.DepartmentID = 1;
                accTransactionMaster.DueDate = this.dtpTransDate.Value;
                accTransactionMaster.EmpIncentive = 0.0;
                // Convert.ToInt32 turns a null SelectedValue into 0, so the employee is 0 when no
                // salesman is chosen. ClearControls preselects General.EMPLOYEEID when that value
                // is positive.
                accTransactionMaster.EmployeeID = Convert.ToInt32(this.cbSalesMan.SelectedValue);
                accTransactionMaster.FormType = this.FORMTYPE;
                accTransactionMaster.isEdit = this.isEdit;
                accTransactionMaster.IsPosted = true;
                accTransactionMaster.OnlineTrans = "";
                accTransactionMaster.ReferenceDate = this.dtpRefDate.Value;
                accTransactionMaster.ReferenceNumber = this.txtRefNo.Text.Trim();
                // The remarks join fixed text with this branch's name and the branch text shown in
                // cbBranch.
                accTransactionMaster.Remarks = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007386935) + General.BRANCHNAME + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005255967) + this.cbBranch.Text;
                accTransactionMaster.Particulars = "";
                // VOUCHERTYPE picks the side of the entry. One code posts the grand total as
                // TotalDebit and the other as TotalCredit, each with its own DrCr. Any other
                // voucher type leaves DrCr and both totals as the new object holds them.
                if (this.VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242350933))
                {
                    accTransactionMaster.DrCr = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417515102);
                    accTransactionMaster.TotalDebit = General.Val(this.lblGrandTotal.Text);
                    accTransactionMaster.TotalCredit = 0.0;
                }
                else if (this.VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130052902))
                {
                    accTransactionMaster.DrCr = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366558609);
                    accTransactionMaster.TotalCredit = General.Val(this.lblGrandTotal.Text);
                    accTransactionMaster.TotalDebit = 0.0;
                }
                accTransactionMaster.TotDiscount = 0.0;
                accTransactionMaster.TransactionDate = this.dtpTransDate.Value;
                accTransactionMaster.VoucherNumber = VNo;
                accTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
                accTransactionMaster.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286308462);
                // The master is stored under branch 1, and RefBranchID keeps the branch making the
                // transfer. SaveIBTAccDetails also puts its line in branch 1.
                accTransactionMaster.BranchID = 1;
                accTransactionMaster.RefBranchID = General.BRANCHID;
                // Each call makes a new GUID, so saving again, even in edit mode, stores a
                // different UUID.
                accTransactionMaster.UUID = Guid.NewGuid().ToString();
                accMaster = accTransactionMaster.Save();
            }
            catch (Exception)
            {
                // A failure in the ID lookup, a setter or Save is swallowed here and shows only as
                // the 0 return.
                accMaster = 0;
            }
            return accMaster;
        }

        /// <summary>
        /// Fetches the ledger rows for the pair formed by the current branch and the branch chosen
        /// in cbBranch.
        /// </summary>
        private DataSet GetBranchLedgerForIBTO()
        {
            long branchid = General.BRANCHID;
            // The selected value is appended to fixed text and parsed with Convert.ToInt64. When
            // nothing is selected, the null-conditional adds an empty suffix. This runs outside
            // the try, so text that does not parse throws to the caller.
            long branchid1 = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508956727) + this.cbBranch.SelectedValue?.ToString());
            DataSet dataSet = new DataSet();
            try
            {
                // Errors here are swallowed and the empty DataSet is returned. Callers that index
                // Tables[0] then throw.
                dataSet = new BranchLedgers().GetBranchLedgers(branchid, branchid1);
            }
            catch (Exception)
            {
            }
            return dataSet;
        }

        /// <summary>
        /// Writes the inter-branch debit line under MasterID. The first row of table 0 gives
        /// RelatedLedgerID and the first row of table 1 gives LedgerID. Both tables must exist and
        /// hold a row, or the indexing throws before Save.
        /// </summary>
        private long SaveIBTAccDetails(long MasterID)
        {
            AccTransactionDetails accTransactionDetails = new AccTransactionDetails();
            accTransactionDetails.AccTransactionMasterID = MasterID;
            DataSet ledgerForIboTo = this.GetBranchLedgerForIBTO();
            // The cell text is appended to fixed text, and the result must parse as a long or
            // Convert.ToInt64 throws.
            long num2 = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659052837) + ledgerForIboTo.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755980276)].ToString());
            long ledgerid = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031547869) + ledgerForIboTo.Tables[1].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350486574)].ToString());
            accTransactionDetails.AdjAmount = 0.0;
            accTransactionDetails.BankDate = Convert.ToDateTime(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844506756));
            accTransactionDetails.CheckStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558255822);
            accTransactionDetails.ChequeNumber = "";
            accTransactionDetails.CurrencyID = 1L;
            accTransactionDetails.Discount = 0.0;
            accTransactionDetails.ExchangeRate = 1.0;
            accTransactionDetails.Incentives = 0.0;
            accTransactionDetails.isDisplay = true;
            accTransactionDetails.isDr = true;
            // Unlike SaveAccDetails, the branch is fixed at 1, to match the master written by
            // SaveIBTAccMaster.
            accTransactionDetails.BranchID = 1;
            accTransactionDetails.Narration = this.txtRemarks.Text;
            accTransactionDetails.ProjectSiteID = 0L;
            accTransactionDetails.RelatedLedgerID = num2;
            accTransactionDetails.LedgerID = ledgerid;
            accTransactionDetails.Amount = General.Val(this.lblGrandTotal.Text);
            accTransactionDetails.ParticularsLedgerID = accTransactionDetails.RelatedLedgerID;
            long id = accTransactionDetails.Save();
            // As in SaveAccDetails, this sets the ID that SaveBillwiseDetails links against.
            this.PartyAccTransDetailID = id;
            return id;
        }

        /// <summary>
        /// Adds bill-wise allocations against PartyAccTransDetailID, which a detail save must
        /// already have set. A positive txtCashRcvd amount is allocated first, against
        /// PartyCashRcvdTransDetailID.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            AccTransactionMaster accTransactionMaster = new AccTransactionMaster();
            if (General.Val(this.txtCashRcvd.Text) > 0.0)
                accTransactionMaster.SaveBillwiseDetails(this.PartyAccTransDetailID, this.PartyCashRcvdTransDetailID, General.Val(this.txtCashRcvd.Text));
            // A null DsBillWiseTrans or an empty first table skips the loop. Otherwise each row
            // passes a long and a number from two of its columns, in the same roles as the cash
            // pair above.
            if (this.DsBillWiseTrans != null && this.DsBillWiseTrans.Tables[0].Rows.Count > 0)
            {
                for (int index = 0; index < this.DsBillWiseTrans.Tables[0].Rows.Count; ++index)
                    accTransactionMaster.SaveBillwiseDetails(this.PartyAccTransDetailID, Convert.ToInt64(this.DsBillWiseTrans.Tables[0].Rows[index][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783097002)].ToString()), General.Val(this.DsBillWiseTrans.Tables[0].Rows[index][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442839878)].ToString()));
            }
            return 0;
        }

        private bool Delete()
        {
            return true;
        }

        /// <summary>
        /// The PrintTrans object is not kept; only its construction runs. It gets the transaction
        /// ID, voucher and form types, today's short date and the preview checkbox, and the other
        /// arguments are fixed. The user-action log then records the voucher and form types with
        /// the prefix and number joined.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            new PrintTrans(InvTransMasterID, this.VOUCHERTYPE, this.FORMTYPE, true, false, DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
            General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262692735) + this.VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397532358) + this.FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421774944) + this.txtVrPrefix.Text + this.txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558273500), this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
        }

        /// <summary>
        /// Does nothing while isInvokingTrans is set. Otherwise it sets both dates to
        /// General.SoftwareDate and prepares the grid. Employees are loaded before the voucher
        /// number and before the salesman selection is cleared.
        /// </summary>
        private void Initialize()
        {
            if (this.isInvokingTrans)
                return;
            this.dtpTransDate.Value = General.SoftwareDate;
            this.dtpRefDate.Value = General.SoftwareDate;
            // The 500 rows must exist before Rows[0] is indexed two lines down, or that access
            // throws.
            this.dgvInventory.Rows.Add(500);
            this.dgvInventory.LoadGridViewDesignSettings();
            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
            this.InitializeFormControls();
            this.cbSalesMan.RefreshEmployees();
            this.GetNextVrNo();
            // A SelectedIndex of -1 leaves no salesman chosen, so SaveIBTAccMaster would record
            // employee 0 unless one is picked.
            this.cbSalesMan.SelectedIndex = -1;
            this.chkPrintAfterSave.Checked = true;
            this.chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
        }

        /// <summary>
        /// Asks getLastVoucherNumber for the next prefix and number from the form type, voucher
        /// type and current prefix, then shows them. If the call leaves the ref values unchanged,
        /// the form shows an empty prefix and number 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string lastVrPrefix = "";
            long lastVrNumber = 1;
            General.getLastVoucherNumber(this.FORMTYPE, this.VOUCHERTYPE, this.txtVrPrefix.Text, false, ref lastVrPrefix, ref lastVrNumber);
            this.txtVrPrefix.Text = lastVrPrefix;
            this.txtVrNumber.Text = lastVrNumber.ToString();
        }

        /// <summary>
        /// Does the same lookup for the branch in cbBranch with a fixed voucher type. Only the
        /// prefix is used: it overwrites txtVrPrefix and is returned, and the number is dropped. A
        /// null SelectedValue passes branch 0.
        /// </summary>
        private string GetNextBTIVrPrefix()
        {
            string lastVrPrefix = "";
            long lastVrNumber = 1;
            General.getLastVrPrefix(Convert.ToInt32(this.cbBranch.SelectedValue), this.FORMTYPE, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780814101), this.txtVrPrefix.Text, false, ref lastVrPrefix, ref lastVrNumber);
            this.txtVrPrefix.Text = lastVrPrefix;
            return lastVrPrefix;
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Acts only while isEdit is true, sending an edit-mode update for InvTransMasterID with a
        /// fixed type code and empty remarks.
        /// </summary>
        private void UndoEditMode()
        {
            if (!this.isEdit)
                return;
            InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
            transactionMaster.TType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761142134);
            transactionMaster.InvTransactionMasterID = this.InvTransMasterID;
            transactionMaster.EditRemarks = "";
            transactionMaster.UpdateTransactionEditMode();
        }

        /// <summary>
        /// Puts the form back in new-voucher state. With LoadNextVrNo set to false, the current
        /// voucher number stays and EnableControls is skipped.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // This call must come before InvTransMasterID is zeroed on the next line, so the
            // update still targets the loaded voucher.
            this.UndoEditMode();
            this.InvTransMasterID = 0L;
            this.IsIBTTransfer = false;
            this.lblApprovalStatus.Text = "";
            this.btnApproveReject.Visible = this.mnuApprove.Visible = false;
            this.dgvInventory.ClearGridView();
            this.PDTInvTransMasterID = 0L;
            this.btnSave.Enabled = false;
            this.btnRemoveLine.Enabled = true;
            this.lblPDTVerifiedStatus.Visible = false;
            this.Msg = "";
            this.cbBranch.SelectedIndex = -1;
            this.AccMasterID = 0L;
            this.RejectedInvTransMasterID = 0L;
            this.RefInvTransactionMasterID = 0L;
            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            this.IsSaveClicked = false;
            this.lblTotTax.Properties.DataSource = null;
            this.lblTotTax.EditValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213152236);
            this.txtRemarks.Text = "";
            this.txtRefNo.Text = "";
            this.isInvokingTrans = false;
            this.txtPartyName.Text = "";
            this.txtAddress.Text = "";
            this.txtSRAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869290524);
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.DsBillWiseTrans = null;
            // EMPLOYEEID is cast to double only for the sign test; the salesman is preselected
            // only when the value is positive.
            if ((double)General.EMPLOYEEID > 0.0)
                this.cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
            this.dtpTransDate.Value = General.SoftwareDate;
            this.chkIsLocked.Checked = false;
            // The chained assignment gives all six total fields the same returned text.
            this.txtBillDiscount.Text = this.txtNetAmount.Text = this.lblTotTax.Text = this.txtAdditionalAmount.Text = this.txtRoundAmt.Text = this.lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844513488);
            if (LoadNextVrNo)
                this.GetNextVrNo();
            this.GuId_Transaction = "";
            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, 0];
            this.txtDespatchNo.Text = "";
            this.dtpDespatch.Value = General.SoftwareDate;
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = General.SoftwareDate;
            this.txtPINo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833128471);
            this.dtpPurchase.Value = General.SoftwareDate;
            this.txtDeliveryNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79753547);
            this.dtpDelivery.Value = General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558628490);
            this.AllowStockUpdate = true;
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            if (LoadNextVrNo)
                this.EnableControls();
            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, 0];
            this.isEdit = false;
            this.IsRowEdit = false;
            // SetUserRights runs after Save, Edit, Delete and Print are disabled and isEdit is
            // cleared.
            this.SetUserRights();
            // These resets repeat earlier ones in this method, and these later values win. So
            // txtPINo, txtDeliveryNo and txtSalesmanInc end as empty text.
            this.dtpDespatch.Value = General.SoftwareDate;
            this.txtDespatchNo.Text = "";
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = General.SoftwareDate;
            this.txtPINo.Text = "";
            this.dtpPurchase.Value = General.SoftwareDate;
            this.txtDeliveryNo.Text = "";
            this.dtpDelivery.Value = General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = "";
            // A preset warehouse takes priority and locks the combo. Otherwise the counter
            // warehouse is used when sales counters are allowed, and it is locked only when
            // DBID_VALUE matches a fixed code. Failing both, the default warehouse is selected.
            if (General.PRESETWAREHOUSEID > 0)
            {
                // Enabled is never set back to true in this method, so a lock from an earlier call
                // stays.
                this.cbWarehouse.SelectedValue = (object)General.PRESETWAREHOUSEID;
                this.cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                {
                    this.cbWarehouse.SelectedValue = (object)General.COUNTERWISEWAREHOUSEID;
                    if (General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63711163))
                        this.cbWarehouse.Enabled = false;
                }
                else
                    this.cbWarehouse.SelectedValue = (object)ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            this.isAnotherVocherLoaded = false;
            this.isAnotherVocher = false;
        }

        /// <summary>
        /// Recomputes one grid row; -1 means the current row. It derives the rate, then gross,
        /// discount, net, tax, total and per-unit total, writes them back, and may refresh the
        /// summary and CalculateTotal.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            // Any exception ends the calculation silently, for example no current row when
            // Current_Row is -1. Cells already written keep their new values.
            try
            {
                if (Current_Row == -1)
                    Current_Row = this.dgvInventory.CurrentRow.Index;
                // A null or empty key cell stops the calculation before any cell is written.
                if (this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561639476)].Value == null || this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420437686)].Value == (object)"")
                    return;
                double rate = 0.0;
                double inclusiveRate;
                double discountAmount = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1753949)].FormattedValue.ToString());
                double discountPercent = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213152784)].FormattedValue.ToString());
                double quantity = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360324353)].FormattedValue.ToString());
                double taxPercent = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192517913)].FormattedValue.ToString());
                double taxRate1 = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814710157)].FormattedValue.ToString());
                double taxRate2 = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249693516)].FormattedValue.ToString());
                double taxRate3 = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561409171)].FormattedValue.ToString());
                double taxRate4 = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479044436)].FormattedValue.ToString());
                double taxRate5 = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342586138)].FormattedValue.ToString());
                if (this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191607084)].Visible)
                    inclusiveRate = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7625456)].FormattedValue.ToString());
                else
                    inclusiveRate = 0.0;
                // The column test uses the grid's current cell, even when a different Current_Row
                // is passed in.
                if (inclusiveRate > 0.0 && this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894273958))
                {
                    // This backs the rate out of a tax-inclusive price. Example: tax rates 9 and 9
                    // with the others 0 give a divisor of 1.18, so an inclusiveRate of 118 becomes
                    // 100, written to the rate cell.
                    double divisor = (taxRate1 + taxRate2 + taxRate3 + taxRate4 + taxRate5) / 100.0 + 1.0;
                    rate = Math.Round(inclusiveRate / divisor, 4);
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894284762)].Value = (object)rate.ToString();
                }
                // The rate is read from the grid only when the inclusive path did not produce a
                // value.
                if (rate == 0.0)
                    rate = ZenbeVia.General.Val(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910398635)].FormattedValue.ToString());
                // Example: quantity 3 at rate 100 gives a gross of 300.
                double grossAmount = ZenbeVia.General.Round(quantity * rate, 5);
                // A positive percentage rebuilds the discount amount unless the current cell is
                // the excluded column. Example: 10% of 300 gives 30. When none of the branches
                // match, the amount is forced to 0.
                if (discountPercent > 0.0 && this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120449832))
                {
                    if (discountPercent * grossAmount / 100.0 != discountAmount)
                        discountAmount = ZenbeVia.General.Round(discountPercent * grossAmount / 100.0, 5);
                }
                else if (rate > 0.0 && this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609429707))
                {
                    // Typing a discount amount recalculates the percentage instead. Example: 50
                    // off 1000 gives 5%. The check on rate > 0 prevents dividing by zero here, but
                    // a quantity of 0 still gives a gross of 0, which leaves the percentage at 0.
                    discountPercent = grossAmount != 0.0 ? ZenbeVia.General.Round(100.0 * discountAmount / grossAmount, 5) : 0.0;
                }
                else
                    discountAmount = 0.0;
                // Continuing the example, 300 minus 30 gives a net of 270.
                double netAmount = grossAmount - discountAmount;
                this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350142326)].Value = (object)ZenbeVia.General.GetFormattedValue(netAmount);
                this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199361815)].Value = (object)ZenbeVia.General.GetFormattedValue(discountPercent);
                this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59825476)].Value = (object)ZenbeVia.General.GetFormattedValue(discountAmount);
                double totalAmount;
                // The global path taxes the net separately at each of the five rates, without
                // rounding, and ignores taxPercent. Example: two 9% rates on 270 give 24.3 each,
                // for a total of 318.6.
                if (ZenbeVia.General.IS_APP_GLOBAL && this.FORMTYPE != "")
                {
                    Convert.ToDouble(this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616007470)].Value);
                    double taxAmount2 = netAmount * taxRate2 / 100.0;
                    double taxAmount1 = netAmount * taxRate1 / 100.0;
                    double taxAmount3 = netAmount * taxRate3 / 100.0;
                    double taxAmount4 = netAmount * taxRate4 / 100.0;
                    double taxAmount5 = netAmount * taxRate5 / 100.0;
                    // The unit cost applies the discount and the summed tax rates to the rate
                    // alone. Example: 100 - 10 + 18 gives 108.
                    double unitCost = rate - rate * discountPercent / 100.0 + rate * (taxRate2 + taxRate1 + taxRate3 + taxRate4 + taxRate5) / 100.0;
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213126864)].Value = (object)unitCost.ToString(this.DecimalPoints);
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79740127)].Value = (object)taxAmount2.ToString(this.DecimalPoints);
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756193394)].Value = (object)taxAmount1.ToString(this.DecimalPoints);
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10404931)].Value = (object)taxAmount3.ToString(this.DecimalPoints);
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387275508)].Value = (object)taxAmount4.ToString(this.DecimalPoints);
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417525142)].Value = (object)taxAmount5.ToString(this.DecimalPoints);
                    totalAmount = netAmount + taxAmount2 + taxAmount1 + taxAmount3 + taxAmount4 + taxAmount5;
                }
                else
                {
                    // The other path uses the single taxPercent, rounds the tax to 4 places, and
                    // rounds the total with General.Round's default.
                    double taxAmount = ZenbeVia.General.Round(netAmount * taxPercent / 100.0, 4);
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243112617)].Value = (object)ZenbeVia.General.GetFormattedValue(taxAmount);
                    totalAmount = ZenbeVia.General.Round(netAmount + taxAmount);
                }
                this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954560083)].Value = (object)ZenbeVia.General.GetFormattedValue(grossAmount);
                this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854633841)].Value = (object)totalAmount.ToString(ZenbeVia.General.GetNumericFormat());
                // Example: 318.6 / 3 gives 106.2 per unit. A zero quantity writes fixed text
                // instead, which avoids the division.
                if (quantity != 0.0)
                {
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833118995)].Value = (object)(totalAmount / quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                    this.dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873528933)].Value = (object)lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659052805);
                // When auto calculation is off, a current cell on row 15 or below skips the
                // summary and CalculateTotal. Rows 0 to 14 always refresh them.
                if (!this.chkAutoCalculation.Checked && this.dgvInventory.CurrentCell.RowIndex >= 15)
                    return;
                // ShowAutoSummary is turned on only around CalculateAutoSummary, then turned off
                // again.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                this.dgvInventory.ShowAutoSummary = false;
                this.CalculateTotal();
            }
            catch (Exception)
            {
            }
        }
    }
}
