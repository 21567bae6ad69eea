/*
 * Checks an inventory transaction entered on this form, saves it, and posts matching accounting
 * entries. Validate runs its checks in a fixed order and stops at the first failure: the date, an
 * optional sales-route credit limit, party and salesman selection, then the grid rows before
 * FirstFreeRow. Save writes the inventory master first and uses the returned ID as the parent of
 * each detail row. SaveAccounts follows the same master-then-details order. It passes one
 * AccTransactionDetails object by ref through each ledger-line saver, so fields set once in
 * SaveAccDetails carry into every line. Failures are reported as a non-positive ID or false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {      

     
        #region Validations

        /// <summary>
        /// Returns false at the first failed check and true only when every check passes. Several
        /// checks show a message, and some also move focus or the current cell.
        /// </summary>
        private bool Validate()
        {
            // Only rows 0 to FirstFreeRow - 1 are checked, so trailing empty grid rows are not
            // validated.
            int RowCount = dgvInventory.FirstFreeRow;

            // A result of 0 shows a message and fails. A result of 2 fails with no message shown
            // here. Any other result lets validation continue.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1), ZenbeVia.MultiLang.GetLangText(0), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            // Only runs when the setting is on. It runs before the party check below, so with no
            // party selected the lookup is made with LedgerID 0.
            if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit == true)
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster InvTran = new IxdeNex.Transaction.InventoryTransactionMaster();
                double SRCreditLimit = 0;
                double PartyCreditLimit = 0;

                // Prefixing "0" lets an empty selection parse: a null value gives "0", which
                // parses to 0, and 15 gives "015", which parses to 15.
                InvTran.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);

                ds = InvTran.LoadSalesRouteCreditLimit();
                // If the lookup returns no table or no row, both limits stay 0 and the check below
                // is skipped.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    SRCreditLimit = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CreditLimit"].ToString());
                    PartyCreditLimit = ZenbeVia.General.Val("" + ds.Tables[0].Rows[0]["Credit_Limit"].ToString());
                }

                // A party limit of 0 means no check. Example: CreditLimit 800 plus a grand total
                // of 300 gives 1100, which exceeds a party limit of 1000, so the user is asked. No
                // (the default button) fails validation and Yes continues.
                if (PartyCreditLimit > 0)
                    if ((SRCreditLimit + ZenbeVia.General.Val(lblGrandTotal.Text)) > PartyCreditLimit)
                    {
                        if (ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(291), ZenbeVia.MultiLang.GetLangText(41), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return false;
                    }

            }
            // A missing party shows a message and focuses the combo.
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(7), ZenbeVia.MultiLang.GetLangText(0), MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbParty.Focus();
                return false;
            }
            // A missing salesman fails with focus moved to the combo but no message.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }
            // Each checked row needs a non-zero QUANTITY and a non-blank, non-zero DiscountPer.
            // Row numbers in the messages are 1-based.
            for (int i = 0; i < RowCount; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QUANTITY"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(8) + " " + (i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(9), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString() == "" || ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(16) + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information); return false;
                }
            }

            // This setting is compared as the string "True". Example: QUANTITY 5 with Balance 3
            // stops validation at that row.
            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "True")
            {
                for (int i = 0; i < RowCount; i++)
                {
                    var quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QUANTITY"].FormattedValue);
                    var balance = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Balance"].FormattedValue);
                    if (quantity > balance)
                    {
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(17) + (i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(18), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            // Also compared as the string "True". Example: Rate 12 with ActualRate 10 rejects the
            // row.
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "True")
            {
                for (int i = 0; i < RowCount; i++)
                {
                    var rate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue);
                    var Actualrate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ActualRate"].FormattedValue);
                    if (rate > Actualrate)
                    {
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(2128) + (i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(2129), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            // A zero AMOUNT only warns. Yes moves on to the next row, while No (the default) puts
            // the current cell on that row's QUANTITY and fails.
            for (int i = 0; i < RowCount; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AMOUNT"].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(11) + (i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(12), ZenbeVia.MultiLang.GetLangText(40), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    { dgvInventory.CurrentCell = dgvInventory["QUANTITY", i]; return false; }
                }
            }
            return true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reloads the item lists of the party, warehouse, driver, deliveryman and vehicle combos.
        /// The salesman and price-category combos are not refreshed here.
        /// </summary>
        private void RefreshCombo()
        {
            this.cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
       
        #endregion

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }
        /// <summary>
        /// Besides disabling the panels and grid, this hides txtData, pnlProductBatches and
        /// lblproductName, which EnableControls does not make visible again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
        } 
        #region Methods
        #region Save
        /// <summary>
        /// Returns the master ID only when the master save and the detail save both return a
        /// positive value, and -1 otherwise. A master saved before a detail failure is not removed
        /// here, and no accounting entries are written by this method.
        /// </summary>
        private long Save()
        {

            long returnval = -1;
          
                long invtransmasterid = SaveInvTranMaster();

                if (invtransmasterid > 0)
                {
                    if (SaveInvTransDetails(invtransmasterid) > 0)
                    {
                        returnval = invtransmasterid;                     
                    }                  
                }

            return returnval;
        }

        /// <summary>
        /// New entries are saved with ID 0 and edits with the stored InvTransMasterID. Any
        /// exception while filling or saving is caught and turned into a result of 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retRow = 0;
            IxdeNex.Transaction.InventoryTransactionMaster InvTMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {

                if (isEdit == false)
                {
                    InvTMaster.InvTransactionMasterID = 0;
                }
                else  
                {
                    InvTMaster.InvTransactionMasterID = InvTransMasterID;
                }

                InvTMaster.TransactionDate = dtpTransDate.Value;
                InvTMaster.ActiveStatus = true;
                InvTMaster.Address1 = txtAddress.Text;
                // Address4 is blanked here and then set to the mobile number further down.
                InvTMaster.Address2 = InvTMaster.Address3 = InvTMaster.Address4 = "";
                InvTMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                InvTMaster.AdjustMentType = ZenbeVia.MultiLang.GetLangText(13);
                InvTMaster.Amount = 0;
                InvTMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                InvTMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                InvTMaster.CashReturned = 0;
                // Unlike the "0"-prefixed fields, these conversions read SelectedValue directly. A
                // missing selection can throw, and the catch below then makes the save fail with
                // 0.
                InvTMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvTMaster.PartyName = txtPartyName.Text;
                InvTMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                InvTMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                InvTMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvTMaster.ReferalAgentID = 0;
                InvTMaster.Remarks = txtRemarks.Text;
                InvTMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                // The salesman is stored both as the employee and as the sales man.
                InvTMaster.SalesManID = InvTMaster.EmployeeID;
                InvTMaster.EmployeeIncentive = 0;
                // A blank warehouse text saves 0 whatever SelectedValue holds.
                if (cbWarehouse.Text != "")
                    InvTMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    InvTMaster.FromWarehouseID = 0;
                InvTMaster.DespatchDate = dtpDespatch.Value;
                InvTMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                InvTMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                // "0" + "45" parses to 45 and an empty box gives 0. Non-numeric text throws and is
                // caught below.
                InvTMaster.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                InvTMaster.OrderDate = dtpOrder.Value.Date;
                InvTMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                InvTMaster.QuotationDate = dtpQuotation.Value.Date;
                InvTMaster.PurchaseInvoiceNumber = txtPINo.Text;
                InvTMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                InvTMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                InvTMaster.DeliveryDate = dtpDelivery.Value.Date;
                InvTMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                InvTMaster.GatePassNo = txtGatePassNo.Text;
                InvTMaster.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                InvTMaster.DueDate = dtpDueDate.Value.Date;
                InvTMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                InvTMaster.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                InvTMaster.VoucherNumber = txtVrNumber.Text;
                InvTMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTMaster.VoucherForm = FORMTYPE;
                InvTMaster.VoucherType = VOUCHERTYPE;
                InvTMaster.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);                

                // Gross and discount totals are summed from the grid, but VAT and the grand total
                // are read from the summary labels, so those labels must already reflect the grid.
                InvTMaster.TotalGross = dgvInventory.CalculateColumnSum("AMOUNT");
                InvTMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DisAmt");
                InvTMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                InvTMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                InvTMaster.IsLocked = chkIsLocked.Checked;
                InvTMaster.PrivilageCardId = PrivilageCardID;
                InvTMaster.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                InvTMaster.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                InvTMaster.Address4 = txtMobileNo.Text;
                InvTMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // When the setting is positive, it replaces the typed incentive. Example: a grand
                // total of 2000 with a setting of 2.5 gives 2000 * 0.025 = 50.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                    InvTMaster.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive.ToString()) / 100);
                // Save treats only a positive return as a stored master ID.
                retRow = InvTMaster.SaveMaster();
                             

            }
            catch (Exception exp)
            {
                retRow = 0;
            }
            return retRow;
        }

        /// <summary>
        /// One details object is reused for every row. The master ID and voucher type are set once,
        /// and every per-row field is overwritten before each SaveDetails call. There is no catch
        /// here, so a conversion error leaves Save as an exception.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retRow = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails InvTDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            InvTDetails.InvTransactionMasterID = MasterID;
            InvTDetails.VoucherType = VOUCHERTYPE;


            // Rows are saved until the first row with an empty Product, and every row after that
            // is ignored. Saving stops at the first row that fails and returns its result, otherwise
            // the result is the last SaveDetails return, so a grid with no products returns 0 and
            // Save fails.
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    break;
                }

                // The ID columns are read through Value, not FormattedValue. A null cell makes
                // ToString throw.
                InvTDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                InvTDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                InvTDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QUANTITY"].FormattedValue.ToString());
                InvTDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["txtUnitPrice"].FormattedValue.ToString());
                InvTDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
                // A blank or zero Rate falls back to the unit price, so the rate with tax is never
                // saved as 0 unless the unit price is also 0.
                if (InvTDetails.RateWithTax == 0) InvTDetails.RateWithTax = InvTDetails.UnitPrice;

                InvTDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString());
                InvTDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountAmt"].FormattedValue.ToString());
                InvTDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());

                InvTDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatPer"].FormattedValue.ToString());
                InvTDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPer"].FormattedValue.ToString());

                InvTDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                InvTDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                InvTDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AMOUNT"].FormattedValue.ToString());
                InvTDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                InvTDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Net"].FormattedValue.ToString());
                InvTDetails.ProductDescription = "";
                InvTDetails.InvStatus = "";
                // Every row gets the warehouse from the header combo. When warehouses are not
                // maintained, warehouse 1 is used.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                {
                    InvTDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

                }
                else
                    InvTDetails.WareHouseID = 1;

                retRow = InvTDetails.SaveDetails();
                if (retRow <= 0)
                    return retRow;

            }
            return retRow;
        }
        #endregion
        #region Accounts-Save
        /// <summary>
        /// Returns true only when the accounting master and its detail lines both return positive
        /// values. Any exception gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {

                long AccMasterID = SaveAccMaster(InvTransMasterID);

                if (AccMasterID > 0)
                {
                    if (SaveAccDetails(AccMasterID) > 0)
                    {

                        return true;
                    }
                }

                return false;
            }
            catch (Exception exp)
            {
                return false;
            }



        }

        /// <summary>
        /// Always builds a new record with ID 0, even when editing, and passes isEdit along. A
        /// fresh UUID is generated on every call.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long RetOutRowNo = 0;
            CydaVo.Transactions.AccTransactionMaster AccTM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AccTM.AccTransactionMasterID = 0;
                AccTM.InvTransactionID = InvTransMasterID;
                AccTM.BankDate = System.DateTime.Today;
                AccTM.CheckBouncedDate = System.DateTime.Today;
                AccTM.CommonNarration = "";
                AccTM.CostCentreID = 0;
                AccTM.CreditNoteTransID = 0;
                AccTM.CurrencyID = 1;
                AccTM.CurrencyRate = 1;
                AccTM.DebitNoteTransID = 0;
                AccTM.DepartmentID = 1;
                AccTM.DueDate = dtpTransDate.Value;
                AccTM.EmpIncentive = 0;
                AccTM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AccTM.FormType = FORMTYPE;
                AccTM.isEdit = isEdit;
                AccTM.IsPosted = true;
                AccTM.OnlineTrans = "";
                AccTM.Particulars = cbParty.Text;
                AccTM.ReferenceDate = dtpRefDate.Value;
                AccTM.ReferenceNumber = txtRefNo.Text.Trim();
                AccTM.Remarks = "";

                // The voucher type picks the side of the posting. Purchase-type vouchers put the
                // grand total in TotalDebit, and sales-type vouchers put it in TotalCredit. Any
                // other type leaves DrCr and both totals at the object's initial values.
                switch (VOUCHERTYPE)
                {
                    case "Credit Note":
                    case "Purchase":
                    case "Purchase Return": {
                            AccTM.DrCr = ZenbeVia.MultiLang.GetLangText(13);
                            AccTM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            AccTM.TotalCredit = 0;
                            break;
                        }
                    case "Debit Note":
                    case "Sales":
                    case "Sales Return": {
                            AccTM.DrCr = ZenbeVia.MultiLang.GetLangText(29);
                            AccTM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            AccTM.TotalDebit = 0;
                            break;
                        }
                    default:
                        break;
                }
                AccTM.TotDiscount = 0;
                AccTM.TransactionDate = dtpTransDate.Value;
                // The voucher text is parsed with Val and then converted to a whole number, so
                // "12" becomes 12.
                AccTM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                AccTM.VoucherPrefix = txtVrPrefix.Text;
                AccTM.VoucherType = VOUCHERTYPE;
                AccTM.UUID = System.Guid.NewGuid().ToString();

                RetOutRowNo = AccTM.Save();
            }
            catch (Exception subEX)
            {
                RetOutRowNo = 0;
            }

            return RetOutRowNo;
        }

        /// <summary>
        /// Fields set here (date, currency, isDr, narration) are shared by every line, because the
        /// same object is passed by ref to each saver. Each saver then overwrites the ledger,
        /// related ledger and amount.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long RetOutRowNo = 0;
            CydaVo.Transactions.AccTransactionDetails AccTD = new CydaVo.Transactions.AccTransactionDetails();
            AccTD.AccTransactionMasterID = MasterID;
            AccTD.AdjAmount = 0;
            AccTD.BankDate = Convert.ToDateTime(ZenbeVia.General.DATABINDINGDATE);
            AccTD.CheckStatus = ZenbeVia.MultiLang.GetLangText(30);
            AccTD.ChequeNumber = "";
            AccTD.CurrencyID = 1;
            AccTD.Discount = 0;
            AccTD.ExchangeRate = 1;
            AccTD.Incentives = 0;
            AccTD.isDisplay = true;
            AccTD.isDr = true;
            AccTD.Narration = txtRemarks.Text;
            AccTD.ProjectSiteID = 0;
            // The party line is saved first, and its failure ends the method at once. After that,
            // only the result of the last line actually saved is returned. For example, a tax line
            // returning 0 followed by a cash line returning 7 yields 7.
            RetOutRowNo = SavePartyAccountDetails(ref AccTD);
            if (RetOutRowNo <= 0)
                return RetOutRowNo;

            // A tax line is posted only when the total tax label is above 0.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                RetOutRowNo = SaveTaxAccountDetails(ref AccTD);
            }

            // An incentive line needs both a positive incentive percentage and a configured
            // incentive ledger.
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                RetOutRowNo = SaveSalesmanIncentive_AccDetails(ref AccTD);
            }

            // A cash line is posted only when cash was received and the party is not the cash
            // ledger itself. For example, with cash ledger 5 and party 5, no line is posted.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
            {
                RetOutRowNo = SaveCashRcvdDetails(ref AccTD);
            }

            return RetOutRowNo;
        }

        /// <summary>
        /// Posts the grand total against the party ledger, with the default sales account as the
        /// related and particulars ledger. The returned row ID is kept in PartyAccTransDetailID.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long RetOutRow = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            
          

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RetOutRow = TD.Save();

            PartyAccTransDetailID = RetOutRow;
            return RetOutRow;
        }

        /// <summary>
        /// Posts the total tax from the label against the default sales account, with the sales tax
        /// account as the related ledger. The Narration change stays on the shared object for any
        /// later line that does not set its own.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long RetOutRow = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = ZenbeVia.MultiLang.GetLangText(32);
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetOutRow = TD.Save();
            return RetOutRow;
        }
        #endregion
        #endregion
    }
}
