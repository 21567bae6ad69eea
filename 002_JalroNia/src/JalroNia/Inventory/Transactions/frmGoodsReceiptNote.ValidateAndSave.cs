/*
 * Validates and saves a goods receipt entry on this form, and can also pre-fill a new receipt from
 * a PDT transaction. Save applies expense costing, optional batch creation and price updates, then
 * writes the master through SaveInvTranMaster, and writes details only after a positive master ID
 * comes back. Form state such as PDTInvTransMasterID, InvTransMasterID, isEdit, VOUCHERTYPE and
 * FORMTYPE is shared across these methods and decides new-versus-edit, PDT handling and currency
 * fields. Validate ends by recalculating the grid summary and totals, and the master record takes
 * its totals from the grid and the total labels.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads a PDT transaction's master into the form as the start of a new receipt.
        /// PDTInvTransMasterID stays set, so Validate later checks that the PDT is not already
        /// invoiced, and SaveInvTranMaster marks it invoiced after a successful save.
        /// </summary>
        public void ShowPDTTransactions(Int64 MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster("InvTransactionMasterID");
            // Clearing the ID after loading, together with isEdit = false below, makes the save
            // insert a new master with a fresh voucher number instead of updating the loaded one.
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            // No saved receipt exists yet, so edit, delete and print stay off. Save is enabled
            // only when the user has the add right and is otherwise left in its current state.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Limits the party combo to cash, bank and supplier ledgers, and adds customer ledgers
        /// only when the purchase setting allows receivables.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Adds seven string columns to dtTemp. It must run only once per table, because
        /// DataColumnCollection.Add throws DuplicateNameException for a repeated column name.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("InvTransDetailID", typeof(string));
            dtTemp.Columns.Add("ActiveStatus", typeof(string));
            dtTemp.Columns.Add("InvItemBatchesID", typeof(string));
            dtTemp.Columns.Add("UnitConvertionID", typeof(string));
            dtTemp.Columns.Add("TransactionDate", typeof(string));
            dtTemp.Columns.Add("InvTransactionMasterID", typeof(string));
            dtTemp.Columns.Add("BaseQuantity", typeof(string));
        }

        /// <summary>
        /// Registers the numeric columns that get auto summaries and the text columns that accept
        /// free user entry.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("dgvcQuantity");
            dgvInventory.AddSummaryColumns("dgvcFree");
            dgvInventory.AddSummaryColumns("dgvcAdditional");
            dgvInventory.AddSummaryColumns("dgvcGross");
            dgvInventory.AddSummaryColumns("dgvcDiscountPerQty");
            dgvInventory.AddSummaryColumns("dgvcTotalDiscount");
            dgvInventory.AddSummaryColumns("dgvcVatAmount");
            dgvInventory.AddSummaryColumns("dgvcNetAmount");
            dgvInventory.AddUserEntryColumns("Remarks");
            dgvInventory.AddUserEntryColumns("BatchNo");
            dgvInventory.AddUserEntryColumns("Serial");
            dgvInventory.AddUserEntryColumns("Location");
            dgvInventory.AddUserEntryColumns("ExpDate");

            // Turning sorting off keeps rows in entry order. Validate depends on this, because it
            // treats every row before FirstFreeRow as filled and every row after it as empty.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each failure shows a
        /// message except a date result of 2, which rejects silently here. On success it refreshes
        /// the summaries and totals before returning true.
        /// </summary>
        private bool Validate()
        {
            // A result of 0 means the date lies outside the financial year. The same call is
            // repeated below to test for the result 2.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please Enter date within Financial Year", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            else
            {
                // Applies only when the form was filled from a PDT transaction. A result of 0
                // means that PDT can no longer be used.
                if (PDTInvTransMasterID > 0)
                {
                    var cls = new IxdeNex.Transaction.InventoryTransactionMaster();
                    var res = cls.GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                    if (res == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("This PDT Purchase alraedy invoiced. Cannot continue!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // Only a negative grand total is rejected. Zero passes.
                if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
                {
                    ZenbeVia.General.ShowMessageBox("Grand Total should be zero or less than zero", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else
                {
                    InvAccTransactions cls = new IxdeNex.Transaction.InvAccTransactions();

                    // The closed date itself also counts as closed. For example, with the account
                    // closed on the 31st, an entry dated the 31st is rejected, while one dated the
                    // 1st of the next month passes.
                    DateTime dt = cls.GetClosedDate("ClosedDate");
                    if (dt.Date >= dtpTransDate.Value.Date)
                    {
                        ZenbeVia.General.ShowMessageBox("Account closed upto selected date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else if (cbParty.SelectedIndex == -1)
                    {
                        ZenbeVia.General.ShowMessageBox("Select Supplier ", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                    {
                        // Rows 0 to lastrow - 1 must each have a nonzero quantity. For example,
                        // with lastrow 3, rows 0, 1 and 2 are checked, and a zero in row 1 is
                        // reported as row number 2.
                        int lastrow = dgvInventory.FirstFreeRow;
                        for (int i = 0; i < lastrow; i++)
                        {
                            if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                            {
                                ZenbeVia.General.ShowMessageBox("Quantity is empty at row number " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }

                        // A product ID in any row at or after FirstFreeRow means a gap sits among
                        // the filled rows, so the entry is rejected.
                        for (int j = lastrow; j < dgvInventory.Rows.Count; j++)
                        {
                            if (dgvInventory.Rows[j].Cells["ProductID"].FormattedValue.ToString() != "")
                            {
                                ZenbeVia.General.ShowMessageBox("Do not leave empty rows in between Rows." + (lastrow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                        // Summaries are switched on only long enough to compute them and then
                        // switched off again.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;

                        CalculateTotal();
                        return true;
                    }
                }
            }
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Unlike EnableControls, this also hides the data textbox and the batch panel.
        /// EnableControls does not show them again.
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
        /// Returns the master ID only when both the master and the details saved and
        /// DB.DBConnectionCloseCount is zero. Every other path returns 0, and failures before the
        /// details are written also append to Msg.
        /// </summary>
        private Int64 Save()
        {
            Int64 rt = -1;
            Int64 MasterTransID = 0;
            Int64 DetailID = 0;
            Int64 BranchStockID = 0;

            // Expense costing and any batch creation run before the master is written, so their
            // results are in place before the master and details are saved.
            SetCommonExpenseCost();

            if (VOUCHERTYPE == "15") CreateBatch();

            // Purchase prices update sales prices only when the setting is on and the new-price
            // column is visible. Restaurant and technical service businesses are excluded.
            if (Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase && (dgvInventory.Columns["dgvcNewPrice"].Visible))
            {
                if (Settings.MainSettings.BusinessType != "RESTAURANT" && Settings.MainSettings.BusinessType != "TECHNICAL_SERVICE")
                {
                    UpdateBatch();
                }
            }

            MasterTransID = SaveInvTranMaster();

            // A zero master ID combined with a nonzero DB.DBConnectionCloseCount stops the save
            // before any details are written.
            if (MasterTransID == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Master Saving Not Succeeded. Transaction Not Saved" + Environment.NewLine;
                return 0;
            }
            // In edit mode, any zero master ID stops the save, whatever the connection count.
            if (isEdit == true && MasterTransID == 0)
            {
                Msg = Msg + "Master Saving Not Succeeded. Transaction Not Saved" + Environment.NewLine;
                return 0;
            }
            if (MasterTransID > 0)
            {
                DetailID = SaveInvTransDetails(MasterTransID);
                if (DetailID > 0)
                {
                    rt = MasterTransID;
                }
            }
            // A detail save that returns 0, or a nonzero connection count, overrides a successful
            // master save with 0.
            if (DetailID == 0 || DB.DBConnectionCloseCount > 0 ) rt = 0;
            return rt;
        }

        /// <summary>
        /// Fills an InventoryTransactionMaster from the form controls and returns what SaveMaster
        /// returns. Any exception makes it return 0, which Save treats as a failure.
        /// </summary>
        private Int64 SaveInvTranMaster()
        {
            Int64 rt = 0;
            InventoryTransactionMaster cls = new InventoryTransactionMaster();

            cls._GUID = GuId_Transaction;

            try
            {
                // An ID of 0 makes SaveMaster insert a new record. A nonzero ID identifies the
                // record being edited.
                if (!isEdit)
                {
                    cls.InvTransactionMasterID = 0;
                }
                else
                {
                    cls.InvTransactionMasterID = InvTransMasterID;
                }

                // An empty party name falls back to the combo's text, and that text is also
                // written back into the textbox.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;

                cls.TransactionDate = dtpTransDate.Value;
                cls.ActiveStatus = true;
                cls.Address1 = txtAddress.Text;
                cls.Address2 = cls.Address3 = cls.Address4 = "";
                cls.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                cls.AdjustMentType = "(+)";
                cls.Amount = 0;
                cls.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                cls.CashReceived = ZenbeVia.General.Val(txtCashPaid.Text);
                cls.CashReturned = 0;
                cls.PartyName = txtPartyName.Text;
                cls.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                cls.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                cls.EmployeeIncentive = 0;
                cls.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);
                // Validate has already rejected an empty supplier selection, so SelectedValue is
                // expected to be set here.
                cls.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                cls.ReferalAgentID = 0;
                cls.Remarks = txtRemarks.Text;
                cls.RoundAmount = 0;
                cls.SalesManID = cls.EmployeeID;
                cls.EmployeeIncentive = 0;
                // Prefixing "0" turns an empty or null value into 0. For example, a value of 12
                // gives "012", which parses to 12, while null gives "0". Non-numeric text throws,
                // and the catch block then returns 0.
                if (cbWarehouse.Text != "") cls.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); else cls.FromWarehouseID = 0;
                cls.DespatchDate = dtpDespatch.Value;
                cls.DespatchDocumentNumber = txtDespatchNo.Text;
                cls.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                cls.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                cls.OrderDate = dtpOrder.Value.Date;
                cls.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                cls.QuotationDate = dtpQuotation.Value.Date;
                cls.PurchaseInvoiceNumber = txtPINo.Text;
                cls.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                cls.DeliveryNoteNumber = txtDeliveryNo.Text;
                cls.DeliveryDate = dtpDelivery.Value.Date;
                cls.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                cls.GatePassNo = txtGatePassNo.Text;
                cls.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                cls.DueDate = dtpDueDate.Value.Date;
                cls.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                cls.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                cls.VoucherNumber = txtVrNumber.Text;
                cls.VoucherPrefix = txtVrPrefix.Text;
                cls.VoucherForm = FORMTYPE;
                cls.VoucherType = VOUCHERTYPE;
                cls.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                cls.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                cls.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                cls.TotalGross = dgvInventory.CalculateColumnSum("NetValue");
                cls.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                cls.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                cls.PurchaseInvoiceNumber = txtRefNo.Text;
                cls.PurchaseInvoiceDate = dtpRefDate.Value.Date;
                cls.IsInvoiced = IsInvoiced;

                // Only import purchases carry a chosen currency and exchange rate. All other forms
                // use currency 0 at rate 1.00. An empty or invalid rate text throws, and the catch
                // block returns 0.
                if (FORMTYPE == "IMPORTPURCHASE")
                {
                    cls.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                    cls.ExchangeRate = Convert.ToDouble(txtExchangeRate.Text);

                }
                else
                {
                    cls.CurrencyID = 0;
                    cls.ExchangeRate = 1.00;
                }

                cls.RandomKey = RandomKey;
                rt = cls.SaveMaster();

                // After a successful save, a PDT source is marked as invoiced for the current
                // branch, so Validate blocks it from being used again.
                if (rt > 0 && PDTInvTransMasterID > 0)
                {
                    cls.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }

            }
            catch (Exception Exp)
            {
                rt = 0;
            }
            return rt;
        }
    }
}
