/*
 * Saves a sales order and resets its form. Each filled grid row becomes an inventory detail record
 * under a given master ID. Any cash or card advance is posted as an accounting voucher:
 * SaveAccounts creates the master with SaveAccMaster, then SaveAccDetails writes one debit line
 * per tender. The form also prints the voucher in one of two styles, prepares the form on first
 * load and clears it for the next entry. The steps share the form's VOUCHERTYPE, FORMTYPE, voucher
 * prefix and number fields, RandomKey and isEdit. Msg collects failure text across calls.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reuses one detail object for every row, overwriting all its fields before each
        /// SaveDetails call. It returns the ID from the last row saved. It returns 0 at the first
        /// failed row, or when no row is saved at all.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails InvTransactionDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            InvTransactionDetails.InvTransactionMasterID = MasterID;
            InvTransactionDetails.VoucherType = VOUCHERTYPE;
            int i = 0;
            // Walks the rows above FirstFreeRow and stops at the first row whose ProductCode shows
            // blank. Rows after a blank row are never saved.
            for (i = 0; i <= this.dgvInventory.FirstFreeRow - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                    break;

                // The hidden ProductBatchID, ProductID and UnitID cells are read from Value, not
                // FormattedValue. Each row that has a product code needs them filled, or the
                // conversion fails.
                InvTransactionDetails.ProductBatchID = Convert.ToInt64((dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString()));
                InvTransactionDetails.ProductID = Convert.ToInt64((dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()));
                // Numeric amounts are parsed from the displayed text of each cell through
                // General.Val. The stored value is whatever the grid shows, including its
                // formatting.
                InvTransactionDetails.Quantity = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()));
                InvTransactionDetails.Free = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString()));
                InvTransactionDetails.AdjQty = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["AdjQty"].FormattedValue.ToString()));
                InvTransactionDetails.UnitPrice = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString()));
                InvTransactionDetails.RateWithTax = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString()));
                // A row with no tax-inclusive rate takes its unit price instead. For example,
                // UnitPrice 50 with RateWithTax parsed as 0 saves RateWithTax 50.
                if (InvTransactionDetails.RateWithTax == 0) InvTransactionDetails.RateWithTax = InvTransactionDetails.UnitPrice;

                InvTransactionDetails.DiscountPer1 = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString()));
                InvTransactionDetails.DiscountAmt1 = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["DiscountAmt1"].FormattedValue.ToString()));
                InvTransactionDetails.UnitID =Convert.ToInt32( (dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()));
                InvTransactionDetails.VatPercentage = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["VatPercentage"].FormattedValue.ToString()));
                InvTransactionDetails.TotalVatAmount = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["TaxAmount"].FormattedValue.ToString()));

                InvTransactionDetails.CostPerItem = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString()));
                InvTransactionDetails.GrossValue = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString()));
                InvTransactionDetails.NetValue = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString()));
                InvTransactionDetails.NetAmount = ZenbeVia.General.Val((dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString()));
                InvTransactionDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                InvTransactionDetails.InvStatus = "";

                // The header warehouse applies when warehouses are maintained; otherwise every row
                // goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // Prefixing "0" keeps the text numeric. A null selection becomes "0", giving
                    // 0, and a selection of "7" becomes "07", giving 7.
                    InvTransactionDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    InvTransactionDetails.WareHouseID = 1;
                // With multi-warehouse billing and popup item search both on, a row can override
                // the header warehouse with the ID stored in its srcWarehouse cell's Tag.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        // Only a positive Tag ID replaces the warehouse. A missing Tag throws
                        // inside the try, so the header warehouse is kept for that row.
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["srcWarehouse"].Tag.ToString()) > 0)
                        {
                            InvTransactionDetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["srcWarehouse"].Tag.ToString());
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }

                // Every row of this save carries the same form-level RandomKey.
                InvTransactionDetails.RandomKey = RandomKey;

                functionReturnValue = InvTransactionDetails.SaveDetails();
                // A save counts as failed if SaveDetails returns 0 or if the database close
                // counter is above zero. The message gives the 1-based row position: the third row
                // (i = 2) reports "item count = 3".
                if (functionReturnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "~Details save failed , item count = " + (i + 1).ToString();
                    return 0;
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns true only when the master and at least one detail line both save with a positive
        /// ID. Any exception yields false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccTransMasterID = SaveAccMaster(InvTransMasterID);
                if (AccTransMasterID > 0)
                {
                    if (SaveAccDetails(AccTransMasterID) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the accounting master with fixed defaults: currency 1 at rate 1, department 1,
        /// posted, and credit side "C". It links the master to the inventory transaction through
        /// InvTransactionID. Returns the new ID, or 0 if anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long functionReturnValue = 0;
            CydaVo.Transactions.AccTransactionMaster AM = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = System.DateTime.Today;
                AM.CheckBouncedDate = System.DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransDate.Value;
                AM.EmpIncentive = 0;
                // Convert.ToInt32 of a null SelectedValue gives 0, so saving with no employee
                // selected stores employee 0.
                AM.EmployeeID = System.Convert.ToInt32(cbEmployee.SelectedValue);
                AM.FormType = FORMTYPE;
                AM.isEdit = isEdit;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = cbParty.Text;
                AM.ReferenceDate = dtpRefDate.Value;
                AM.ReferenceNumber = txtRefNo.Text.Trim();
                AM.Remarks = "";
                AM.DrCr = "C";
                // The debit total is the sum of both tenders. For example, 200 cash and 300 card
                // store 500.
                AM.TotalDebit = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text);
                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransDate.Value;
                // The voucher number text is parsed through Val and then converted to long, so it
                // must hold a whole number.
                AM.VoucherNumber = System.Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                AM.VoucherPrefix = txtVrPrefix.Text;
                AM.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated on every call, so each save of the master gets a new
                // UUID.
                AM.UUID = System.Guid.NewGuid().ToString();
                functionReturnValue = AM.Save();
            }
            catch (Exception Ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Fills the fields common to all lines once, as a debit, then lets each tender helper set
        /// the ledger, amount and narration and save. It returns the ID of the last line saved. It
        /// returns 0 when a line fails, or when neither tender is positive, and that 0 makes
        /// SaveAccounts return false.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long functionReturnValue = 0;
            long SalesTaxID = 0;
            long TransID = 0;

            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();

            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("1753-Jan-01");
            TD.CheckStatus = "-";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;

            // The cash line is saved first. If both tenders are present, the card line reuses the
            // same object, replacing the cash ledger and amount.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
            {
                TransID = SaveCashAdvanceReceived(ref TD);
                // A failed cash save stops here, so no card line is written.
                if (TransID == 0) return 0;
            }

            if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                TransID = SaveCardAdvanceReceived(ref TD);
                if (TransID == 0) return 0;
            }

            // With cash 0 and card 300, only the card line is saved and its ID is returned.
            return TransID;
        }

        /// <summary>
        /// Debits the default cash ledger with the cash amount. The selected party is the related
        /// and particulars ledger.
        /// </summary>
        private long SaveCashAdvanceReceived(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            TD.RelatedLedgerID = System.Convert.ToInt64(cbParty.SelectedValue);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.Narration = "Advance received";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();

            return functionReturnValue;
        }

        /// <summary>
        /// Debits the card ledger with the card amount against the selected party.
        /// </summary>
        private long SaveCardAdvanceReceived(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            TD.RelatedLedgerID = System.Convert.ToInt64(cbParty.SelectedValue);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            // When no default credit card account is set (ID 0), the default bank account takes
            // the card amount.
            if (TD.LedgerID == 0)
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultBankAccID);
            }
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.Narration = "Advance received";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();

            return functionReturnValue;
        }


        /// <summary>
        /// Posts the grand total to the party ledger, with the default sales account as the related
        /// ledger. The narration is whatever TD already carries.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            TD.RelatedLedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();
            return functionReturnValue;
        }

        /// <summary>
        /// Posts the total tax shown in lblTotTax with the default sales account as ledger and the
        /// sales tax account as related ledger.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Vat Amount";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();
            return functionReturnValue;
        }

        private long SaveBillwiseDetails()
        {
            return 0;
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
        /// Chooses the print style from MainSettings. Any exception ends the method without a
        /// message.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType="")
        {
            try
            {
                // Under the "STD" style, the standard printer handles the voucher and the method
                // returns early. On that path the user-action log call has no print-details insert
                // after it.
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "STD")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }
                // Prints through PrintTrans with today's short date, the preview checkbox, the
                // reprint flag and the design type.
                JalroNia.Accounts.Transactions.PrintTrans obj = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);

                // Logs a "Print" user action keyed by FormCode and the full voucher number (prefix
                // plus number).
                ZenbeVia.General.SaveUserActions("On " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Print", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans obj1 = new JalroNia.Accounts.Transactions.PrintTrans();
                // A second PrintTrans instance records the print against the inventory transaction
                // with today's date.
                obj1.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today, VOUCHERTYPE, FORMTYPE);
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Passes the voucher type, form type, prefix, number and preview choice to the DevExpress
        /// invoice printer, then logs the print action.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            JalroNia.General.frmInvoicePrintDevExpress frInvPrintDevX = new JalroNia.General.frmInvoicePrintDevExpress();
            frInvPrintDevX.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("On " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #region Event Handlers


        private void saveButton1_Click(System.Object sender, System.EventArgs e)
        {

        }
        private void editButton1_Click(System.Object sender, System.EventArgs e)
        {

        }

        #endregion Event Handlers
        #region Common Procedures

        /// <summary>
        /// Runs its setup only when the form is not opened to invoke an existing transaction.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // Adds 1000 blank rows before the design settings load. Row 0 must exist for the
                // current-cell assignment below.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();

                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = -1;
                // Fetches the next voucher number before the party, employee and warehouse
                // defaults are applied.
                GetNextVrNo();
                // New orders start against the default cash ledger as party.
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                // A preset warehouse is selected and locked. Otherwise the configured default
                // warehouse is selected and the combo stays editable.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = (object)ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = (object)ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
                // For the named database and user type "U", hides the settings button and turns
                // off the product info popup.
                if (ZenbeVia.General.DBID_VALUE == "OPUSAPP_POS" && ZenbeVia.General.USERTYPECODE == "U") { btnSettings.Visible = false; chkShowProductInfoPopus.Checked = false; } //hide settings button
            }
        }

        /// <summary>
        /// Sends the current prefix and receives the next prefix and number by reference. The
        /// number starts at 1 in case the lookup does not set it.
        /// </summary>
        void GetNextVrNo()
        {
            string strPrefix = "";
            long lngNumber = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref strPrefix, ref lngNumber);
            txtVrPrefix.Text = strPrefix;
            txtVrNumber.Text = lngNumber.ToString();
        }
        void InitializeFormControls()
        {
        }

        /// <summary>
        /// Resets fields, grid, totals and buttons for a new entry. Passing false for LoadNextVrNo
        /// keeps the voucher prefix and number as they are.
        /// </summary>
        void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            SelectedPartiesDefaultPriceCategoryID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            OldQuoteVatPercentage = 0;
            // Clearing both tender boxes means the next SaveAccDetails writes no line until an
            // amount is entered.
            txtCashRcvd.Text = txtCardAmt.Text = "";
            // Emptying Msg drops failure text left from the previous save.
            Msg = "";
            txtSQNo.Text = "";
            txtSQVrPrefix.Text = "";
            IsInvoiced = false;
            txtTaxOnDisc.Text = "0";

            SELECTED_PARTY_ID = 0;
            CreditStopped = false;
            if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            LastWarehouseID = 0;
            blnDetailsNotCleared = false;
            cbPriceCategory.SelectedIndex = -1;
            txtRefNo.Text = "";
            // Clearing isInvokingTrans lets a later Initialize run its full setup.
            isInvokingTrans = false;
            this.pnlProductInfo.Visible = false;
            txtPartyName.Text = "";
            Address3 = Address2 = txtAddress.Text = "";
            txtOrderCardNo.Text = "0";
            txtSRAmount.Text = "0";
            // Restores the default cash ledger as party, matching Initialize.
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            txtMobileNo.Text = "";
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            cbWarehouse.SelectedIndex = 0;
            // Reapplies the preset or default warehouse after moving to the first item, using the
            // same rule as Initialize.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = (object)ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = (object)ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            // Sets all totals to "0.00" in one chained assignment. The grand total label is then
            // overwritten with "0" on the next line but one.
            txtBillDiscount.Text = txtNetAmount.Text = this.lblTotTax.Text = this.txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            GuId_Transaction = "";
            lblGrandTotal.Text = "0";
            if (LoadNextVrNo) GetNextVrNo();
            // Save, edit, delete and print stay disabled until the form enables them again.
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            EnableControls();
            // Puts the cursor back on the first writable column of row 0 for the next entry.
            dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // Resetting isEdit makes the next SaveAccMaster pass isEdit as false.
            isEdit = false;
            IsRowEdit = false;
        }
        #endregion Common Procedures

    }
}
