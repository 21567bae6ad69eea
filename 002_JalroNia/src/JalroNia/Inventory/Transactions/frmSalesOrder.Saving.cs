/*
 * Validates and saves a sales order entered on a form with an item grid. Validate runs header
 * checks first (date, total, credit, salesman, party) and then per-row grid checks. It stops at
 * the first failure, usually with a message box, and returns false. Save writes the master record
 * through SaveInvTranMaster, then the grid details through SaveInvTransDetails, then payment
 * accounts through SaveAccounts. It returns the master id, or 0 and appends to Msg on failure.
 * isEdit with InvTransMasterID selects insert or update, and a positive
 * ZenbeVia.DB.DBConnectionCloseCount turns any save result into 0.
 */
using System;
using System.Windows.Forms;


using ZenbeVia;
using ZenleTo;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes, and it recalculates summaries and totals as
        /// its last step. Checks run in a fixed order and the first failure returns false, so the
        /// user sees one problem at a time.
        /// </summary>
        private bool Validate()
        {
            // Rows below this index are treated as filled item lines, and rows from it onward are
            // checked as the blank tail of the grid.
            int elementSNo = dgvInventory.FirstFreeRow;
            // The date check result is read as a code: 0 shows an out-of-financial-year message,
            // and 2 rejects with no message here. The check is called a second time for the 2
            // case.
            if (Convert.ToInt32(General.ValiddateTransactionDate(dtpTransDate.Value, false)) == 0)
            {
                General.ShowMessageBox("Transaction date is out of the financial year .", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                return false;
            }
            else if (Convert.ToInt32(General.ValiddateTransactionDate(dtpTransDate.Value, false)) == 2)
            {
                // Code 2 fails silently, so any message for it has to come from the date check
                // itself.
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Invoice total is not valid", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                return false;
            }
            else if (CreditStopped == true)
            {
                // CreditStopped is state set elsewhere on the form, and while it is true no order
                // can be saved whatever the grid holds.
                General.ShowMessageBox("Credit Stop", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                return false;
            }
            else
            {
                // When the salesman option is ticked, an employee must be chosen. The message text
                // here is the same one used for a missing party.
                if (chkEnableSalesMan.Checked == true)
                {
                    if (cbEmployee.SelectedIndex == -1)
                    {
                        General.ShowMessageBox("Select account ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                        return false;
                    }
                }
                // A party whose ledger is itself a cash or bank ledger is refused only when some
                // cash or card amount is entered.
                if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
                {
                    CydaVo.Masters.AccountLedgers _accAccountLedgers = new CydaVo.Masters.AccountLedgers();
                    // When no party is selected, SelectedValue is null and Convert.ToInt64(null)
                    // gives 0, so ledger id 0 is checked before the missing-party check further
                    // down.
                    if (_accAccountLedgers.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
                    {
                        General.ShowMessageBox("Selected party receiving ledger is a cash/bank ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                        return false;
                    }
                }
                IxdeNex.Transaction.InvAccTransactions _invAccTransactions = new IxdeNex.Transaction.InvAccTransactions();
                DateTime DBClosedDate = _invAccTransactions.GetClosedDate("");
                // Dates on or before the closed date are rejected. For example, a closed date of
                // the 31st blocks both the 31st and any earlier day, and only the time-free date
                // parts are compared.
                if (DBClosedDate.Date >= dtpTransDate.Value.Date)
                {
                    General.ShowMessageBox("Transaction Cannot be done for the date ! ! !", "Closing Date Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                    return false;
                }
                else if (cbParty.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Select account ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                    return false;
                }
                else if (cbEmployee.SelectedIndex == -1)
                {
                    // A missing employee returns false with no message and only moves focus to the
                    // employee box.
                    cbEmployee.Focus();
                    return false;
                }
                else
                {
                    // Each filled row must have a nonzero quantity. A line amount limit applies
                    // only when the configured maximum is above 0, so a maximum of 0 turns the
                    // limit off.
                    for (int i = 0; i < elementSNo; i++)
                    {
                        if (General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()) == 0)
                        {
                            General.ShowMessageBox("Quantity shouldn't be zero at line " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                            return false;
                        }

                        if (Settings.MainSettings.Maximum_Allowed_LineItem_Amount > 0)
                        {
                            if (General.Val(dgvInventory.Rows[i].Cells["LineAmount"].FormattedValue.ToString()) >
                                    Settings.MainSettings.Maximum_Allowed_LineItem_Amount)
                            {
                                General.ShowMessageBox("Line total can not be greater than at line no : " + (i + 1).ToString() + "\n\n MAXIMUM LINE TOTAL : " + Settings.MainSettings.Maximum_Allowed_LineItem_Amount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                                return false;
                            }
                        }

                    }
                    // Rate warnings run only when the setting is the exact text "Yes" and, in the
                    // checks below, only for the purchase or sales invoice voucher types.
                    if (Settings.MainSettings.ShowRateWarnings == "Yes")
                    {
                        for (int i = 0; i < elementSNo; i++)
                        {
                            double StandardRate = General.Val(dgvInventory.Rows[i].Cells["StandardRate"].FormattedValue);
                            double ItemDiscount = General.Val(dgvInventory.Rows[i].Cells["DiscountPercentage"].FormattedValue);
                            double Qty = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue);
                            double Rate = 0;
                            if (Settings.InventorySettings.ShowRateBeforeTax == true)
                            {
                                Rate = General.Val(dgvInventory.Rows[i].Cells["RateBeforeTax"].FormattedValue);
                            }

                            Rate = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue);
                            if (VOUCHERTYPE == "PURCHASE INVOICE" || VOUCHERTYPE == "SALES INVOICE")
                            {
                                // Discount percentage times quantity is compared with the rate.
                                // For example, a discount of 5 with quantity 3 gives 15, which
                                // fails against a rate of 12. With no discount, a rate below the
                                // standard rate fails instead.
                                if ((ItemDiscount * Qty) > Rate && ItemDiscount > 0)
                                {
                                    General.ShowMessageBox("Discount should not be greater than rate at line no : " + (i + 1).ToString() + "\n\n", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                                    return false;
                                }
                                else if (StandardRate > Rate && ItemDiscount == 0)
                                {
                                    General.ShowMessageBox("Line amount should not be less than standard rate at line no : " + (i + 1).ToString() + "\n\n", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                                    return false;
                                }
                            }
                        }
                    }
                    // The stock check runs only when the negative stock setting is "Yes" and the
                    // block-non-stock box is ticked.
                    if (Settings.InventorySettings.ShowNegativeStockWarning == "Yes" && chkBlockNonStockItems.Checked)
                    {
                        for (int i = 0; i < elementSNo; i++)
                        {
                            double CurrentStockQty = General.Val(dgvInventory.Rows[i].Cells["QuantityInStock"].FormattedValue);
                            // The quantity cell's Tag is read as the row's earlier quantity and is
                            // subtracted from the stock in hand before the comparison.
                            double OldQty = General.Val(dgvInventory.Rows[i].Cells["Quantity"].Tag);
                            CurrentStockQty = CurrentStockQty - OldQty;
                            IxdeNex.Masters.Products _invProducts = new IxdeNex.Masters.Products();
                            // GetProductUnitQty for the row's product and unit is read into Rate
                            // and multiplies the adjusted stock before it is compared with the
                            // entered quantity. For example, stock 10, earlier quantity 4 and
                            // factor 1 leave 6, so a quantity of 8 fails.
                            double Rate = _invProducts.GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()));
                            CurrentStockQty = CurrentStockQty * Rate;
                            double Qty = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue);
                            if (CurrentStockQty < Qty)
                            {
                                General.ShowMessageBox("Quantity is not sufficient at line no : " + (i + 1).ToString() + "\n\n", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                                return false;
                            }
                        }
                    }
                    // A zero rate does not always block the save. The Yes/No prompt appears only
                    // when RATECONFIRMATION.wav is absent under the logo path, and No (the default
                    // button) moves the cursor to that row's Rate cell and cancels.
                    for (int i = 0; i < elementSNo; i++)
                    {
                        if (General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString()) == 0)
                        {
                            if (!System.IO.File.Exists(Settings.MainSettings.LogoPath + "RATECONFIRMATION.wav"))
                            {
                                if (General.ShowMessageBox("Rate is zero at line no : " + (i + 1).ToString() + "\n\n ARE YOU SURE YOU WANT TO SAVE ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0)) == DialogResult.No)
                                {
                                    dgvInventory.CurrentCell = dgvInventory["Rate", i];
                                    return false;
                                }
                            }
                        }
                    }
                    // Any row at or past FirstFreeRow that still has a product name means a gap in
                    // the grid. The message reports FirstFreeRow + 1 rather than the row where the
                    // name was found.
                    for (int i = elementSNo; i < dgvInventory.Rows.Count; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() != "")
                        {
                            General.ShowMessageBox("Blank line detected at line no : " + (elementSNo + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, Convert.ToBoolean(0));
                            return false;
                        }
                    }
                    // Summaries and totals are recomputed here so that the labels and sums read
                    // during Save match the validated grid.
                    dgvInventory.CalculateAutoSummary();
                    CalculateTotal();

                    return true;
                }
            }
        }
        void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Locks save, edit and delete, keeps print available and shows the approve button.
        /// </summary>
        public void SetISOAcceptMode()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;
            btnSetApproved.Visible = true;
        }

        /// <summary>
        /// Also hides the text entry overlay and the batch panel, which EnableControls does not
        /// show again.
        /// </summary>
        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
        /// <summary>
        /// Returns the saved master id, or 0 when any stage fails. Stages run in order (master,
        /// then details, then payment accounts), and each later stage uses the voucher id from the
        /// master save.
        /// </summary>
        private long Save()
        {
            long TransMasterID = -1;
            long Voucherid = 0;
            long AccVoucherid = 0;

            #region "Save Inventory Transaction Master"
            Voucherid = SaveInvTranMaster();

            // A master id of 0 gets a message only in two cases: when connections were closed, or
            // when editing (the previous record is being replaced). A new order failing with no
            // closed connections returns 0 through the else branch below without a message.
            if (Voucherid == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Saving Transaction Failed." + System.Environment.NewLine;
                return 0;
            }
            else if ((isEdit == true) && (Voucherid == 0))
            {
                Msg = Msg + "Deleting previous transaction failed." + System.Environment.NewLine;
                return 0;
            }
            #endregion
            #region "Save Inventory Transaction"
            if (Voucherid > 0)
            {
                // The details save returns its own id. 0 means failure and leaves TransMasterID at
                // -1 until the final check sets it to 0.
                AccVoucherid = SaveInvTransDetails(Voucherid);
                if (AccVoucherid > 0)
                {
                    TransMasterID = Voucherid;

                    // The payment is saved only when cash plus card is above zero. If SaveAccounts
                    // fails, 0 is returned.
                    if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
                    {
                        if (SaveAccounts(Voucherid) == true)
                        {
                            TransMasterID = Voucherid;
                        }
                        else
                        {
                            Msg = Msg + "Saving payment accounts failed." + System.Environment.NewLine;
                            return 0;
                        }
                    }
                    else
                    {
                        TransMasterID = Voucherid;
                    }
                }
            }
            else
            {
                return 0;
            }
            #endregion

            // A final guard: even after every stage reports success, a positive
            // DBConnectionCloseCount makes the result 0.
            if ((AccVoucherid == 0) || (Voucherid == 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                TransMasterID = 0;

            return TransMasterID;
        }


        #region "Save Methods"
        /// <summary>
        /// Builds the master record from the form controls and returns the id from SaveMaster. Any
        /// exception inside the try, including a failed conversion of a text box, is caught and
        /// gives 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long VoucherId = 0;
            IxdeNex.Transaction.InventoryTransactionMaster _invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // The transaction GUID is assigned before the try block, so it is set even if loading
            // tax details fails.
            _invTransMaster._GUID = GuId_Transaction;
            try
            {

                // Item-level tax details are loaded from the grid only when the KSA e-invoice
                // setting is on. The "0" prefix makes an empty bill discount convert as 0.
                if (Settings.MainSettings.MaintainKSAEInvoice)
                {
                    _invTransMaster.LoadItemTaxDetails(ref _invTransMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }

                #region "Setting Values to Inventory Transaction Master Object"

                // An id of 0 saves a new record, and the form's InvTransMasterID is passed when
                // editing an existing one.
                if (isEdit == false)
                {
                    _invTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    _invTransMaster.InvTransactionMasterID = InvTransMasterID;
                }
                _invTransMaster.TransactionDate = dtpTransDate.Value;
                _invTransMaster.ActiveStatus = true;
                _invTransMaster.Address1 = this.txtAddress.Text;
                _invTransMaster.Address2 = Address2;
                _invTransMaster.Address3 = Address3;
                _invTransMaster.Address4 = txtMobileNo.Text;
                _invTransMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                _invTransMaster.AdjustMentType = "A";
                _invTransMaster.Amount = 0;
                _invTransMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                // CashReturned stays 0, but CashReceived is set again further down to the cash
                // received amount.
                _invTransMaster.CashReturned = _invTransMaster.CashReceived = 0;
                _invTransMaster.PartyName = this.txtPartyName.Text;
                _invTransMaster.DeliveryDate = this.dtpTransDate.Value;
                _invTransMaster.DeliveryManID = Convert.ToInt64(this.cbEmployee.SelectedValue);
                _invTransMaster.PriceCategoryID = Convert.ToInt32(this.cbPriceCategory.SelectedValue);
                _invTransMaster.DespatchDocumentNumber = "";
                _invTransMaster.DeliveryNoteNumber = "";
                _invTransMaster.DriverID = _invTransMaster.DeliveryManID;
                _invTransMaster.DueDays = 0;
                _invTransMaster.EmployeeID = Convert.ToInt64(this.cbEmployee.SelectedValue);
                _invTransMaster.EmployeeIncentive = 0;
                _invTransMaster.FromWarehouseID = 0;
                _invTransMaster.GatePassNo = "";
                // The inventory ledger comes from the default sales account setting, not from
                // anything chosen on the form.
                _invTransMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                _invTransMaster.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue.ToString());
                _invTransMaster.OrderNumber = 0;
                _invTransMaster.PurchaseInvoiceNumber = "";
                _invTransMaster.QuotationNumber = 0;
                _invTransMaster.ReferalAgentID = 0;
                _invTransMaster.Remarks = txtRemarks.Text;
                _invTransMaster.RoundAmount = 0;
                _invTransMaster.SalesManID = _invTransMaster.EmployeeID;
                _invTransMaster.EmployeeIncentive = 0;
                // The warehouse is set only when the warehouse box has text. A null SelectedValue
                // becomes "0" through the prefix, which leaves FromWarehouseID at 0.
                if (cbWarehouse.Text != "") _invTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

                _invTransMaster.DueDate = this.dtpTransDate.Value;
                _invTransMaster.OrderDate = this.dtpRefDate.Value;
                _invTransMaster.PurchaseInvoiceDate = this.dtpRefDate.Value;
                _invTransMaster.DespatchDate = this.dtpRefDate.Value.Date;
                _invTransMaster.QuotationDate = this.dtpTransDate.Value;
                // This second assignment replaces the earlier DeliveryDate, so the saved delivery
                // date is the reference date and not the transaction date.
                _invTransMaster.DeliveryDate = this.dtpRefDate.Value;
                _invTransMaster.DeliveryNoteNumber = txtRefNo.Text;
                _invTransMaster.VoucherNumber = txtVrNumber.Text;
                _invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                _invTransMaster.VoucherForm = FORMTYPE;
                _invTransMaster.VoucherType = VOUCHERTYPE;
                _invTransMaster.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed straight from grid columns, while tax and
                // grand total are parsed from the labels that CalculateTotal fills.
                _invTransMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossAmount");
                _invTransMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                _invTransMaster.VatAmount = General.Val(lblTotTax.Text);
                _invTransMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                _invTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // Prefixing "0" lets empty text convert to 0. For example, "" becomes "0" and "12"
                // becomes "012", which gives 12.
                _invTransMaster.CardOrderNo = Convert.ToInt32("0" + txtOrderCardNo.Text);
                _invTransMaster.CashAmt = _invTransMaster.CashReceived = General.Val(txtCashRcvd.Text);
                _invTransMaster.BankAmt= General.Val(txtCardAmt.Text);
                _invTransMaster.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);
                _invTransMaster.IsInvoiced = IsInvoiced;
                _invTransMaster.RandomKey = RandomKey;
                #endregion

                VoucherId = _invTransMaster.SaveMaster();
            }
            catch (Exception)
            {
                // Any failure while building or saving reports 0, and Save treats that 0 as a
                // failed master save.
                VoucherId = 0;
            }
            return VoucherId;
        }
        #endregion

    }
}
