/*
 * Records a sales voucher with its item grid and posts it to inventory and accounts. The
 * constructor fixes the voucher type, form type, prefix, rights code and grid code, then runs the
 * refresh handler and trims the buttons by rights and settings. Validate checks the header, dates
 * and grid rows, then recomputes the totals that the save methods read back from labels and grid
 * sums. Save runs a fixed chain: inventory master, one detail per grid row, account master plus
 * party line, then bill-wise details. Each step gets the previous step's ID, so a zero at any
 * point stops the chain.
 */
using System;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using DevExpress.XtraReports.UI;
using IxdeNex.Masters;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.Net.Http.Headers;
using Dapper;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using WpfSecondDisplay;
using TaxProEInvoice.API;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the form for a new voucher, as the sales return forms do: FormCode + FormType is
        /// the rights code and VoucherType + FormType the grid code.
        /// </summary>
        public frmSalesDiscount(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            this.Text = Title + " (" + FormType + ")";
            // The rights code must be set before SetUserRights reads it. Example: FormCode "SD"
            // and FormType "INV" give "SDINV".
            this.FormCode = FormCode + FormType;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            // The refresh handler runs before the grid code and the rights are applied.
            btnRefresh_Click(null, null);
            dgvInventory.GridViewCode = VoucherType + FormType;
            SetUserRights();
            // This check comes after SetUserRights and can only disable buttons further. Nothing
            // here re-enables a button that the rights check turned off.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// As on the service forms: a closed financial year disables save, edit and delete;
        /// otherwise each button follows the user's rights on this form code.
        /// </summary>
        private void SetUserRights()
        {
            // The closed-year branch leaves the print button alone, so printing still follows
            // whatever state it already had.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Closed")
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasAddRight(this.FormCode))
                    this.btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(this.FormCode))
                    this.btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(this.FormCode))
                    this.btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(this.FormCode))
                    this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the saved "show rate before tax" choice from the application file "ST", as the
        /// sales return forms do; a missing or unreadable file leaves the box as it is.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string retString = "";
                System.IO.StreamReader reader = new System.IO.StreamReader(ZenbeVia.General.GetApplicationFileString("ST"));
                retString = reader.ReadLine();
                reader.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case and turns a null line
                // into false. Any other text throws, and the empty catch swallows it, leaving the
                // checkbox unchanged.
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(retString);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing a message in most
        /// cases. If every check passes, it recalculates the grid summary and the totals so the
        /// save methods read fresh values.
        /// </summary>
        private bool Validate()
        {
            // Both values go through Val. Example: cash 600 against a grand total of 500 is
            // rejected, while 500 against 500 passes.
            if (ZenbeVia.General.Val(txtCashPaid.Text) > ZenbeVia.General.Val(lblGrandTotal.Text))
            {
                ZenbeVia.General.ShowMessageBox("Cash to The Customer Cannot be Greater than Sales Amount", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Cost Centre Cannot be Left Blank", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            int iFirstFreeRow = dgvInventory.FirstFreeRow;
            // When stock is not being updated, the user must confirm before the checks go on.
            // Answering No cancels the save.
            if (!AllowStockUpdate)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to continue (with Stock not updating)?", "Confirm Zero stock update", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
            }
            // The date validator is called up to twice. A result of 0 shows "Invalid Transaction
            // Date". A result of 2 rejects silently, with no message from this method.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value,false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid Transaction Date", "Validation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            // The inventory closing date is compared on the date part only, using >=. A
            // transaction dated on the closing day itself is therefore rejected.
            DateTime durr = new InvAccTransactions().GetClosedDate("Inv");
            if (durr.Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Transactions are closed for this Date.", "Transaction not possible", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (isEdit == true)
            {
                // In edit mode, the voucher's stored original date must also fall after the
                // closing date. This blocks moving a voucher out of a closed period.
                if (durr.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("Transactions are closed previous to changed Transaction Date.So Cannot edit this Transaction", "Transaction not possible", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Party Cannot be Left Blank", "Validation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            else if (cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }
            // Only rows above FirstFreeRow are checked. A row whose amount cell evaluates to zero
            // asks for confirmation. Answering No puts the cursor on that row's quantity cell and
            // cancels the save.
            for (int i = 0; i < iFirstFreeRow; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_amount"].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("In Row No " + (i + 1).ToString() + " No. of Qty is Zero. Do you wish to continue?", "Confirm Zero stock update", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["col_Quantity", i];
                        return false;
                    }
                }
            }
            for (int i = 0; i < iFirstFreeRow; i++)
            {
                // A row whose batch cell is empty or evaluates to zero stops the save outright,
                // with no option to continue.
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_productbatch"].FormattedValue.ToString()) == 0 || dgvInventory.Rows[i].Cells["col_productbatch"].FormattedValue.ToString() == "")
                {
                    ZenbeVia.General.ShowMessageBox("In Row No " + (i + 1).ToString() + " UOM is not entered", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }

        /// <summary>
        /// Restores the panels and grid for entry. It does not re-show the data text box or the
        /// batch panel that DisableControls hides.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Returns the inventory master ID only when the master, every detail row and the accounts
        /// all save and no connection close was counted. Otherwise it returns 0. The starting -1
        /// never survives: a failed master leaves the detail ID at 0, and the final check turns
        /// that into 0.
        /// </summary>
        private long Save()
        {
            long res = -1;
            long InvTransMasterID = 0;
            long InvTransDetailID = 0;
            long AccTransMasterID = 0;
            InvTransMasterID = SaveInvTranMaster();
            // In edit mode, a zero master ID means the update did not take. The message is shown
            // and the chain below is skipped.
            if (isEdit == true && InvTransMasterID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Racord alteration encountered. Try again after saving all records.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

            }
            if (InvTransMasterID > 0)
            {
                InvTransDetailID = SaveInvTransDetails(InvTransMasterID);
                if (InvTransDetailID > 0)
                {
                    AccTransMasterID = SaveAccounts(InvTransMasterID);
                    if (AccTransMasterID > 0)
                    {
                        // Bill-wise details are written only for parties whose ledger is
                        // bill-wise. Their outcome does not change the returned result.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }
                        res = InvTransMasterID;
                    }
                }
            }
           
            // A counted connection close forces 0 even when every ID is positive. The caller then
            // treats the whole save as failed.
            if ((InvTransDetailID == 0 || AccTransMasterID == 0) || ZenbeVia.DB.DBConnectionCloseCount > 0) res = 0;
            return res;
        }

        /// <summary>
        /// Builds one inventory master from the header controls and totals. It returns the ID from
        /// SaveMaster, or 0 if any conversion or the save throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long res = 0;
            IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new voucher sends ID 0. An edit sends the stored InvTransMasterID so that
                // SaveMaster works on the existing record.
                if (isEdit == false) IM.InvTransactionMasterID = 0;
                else IM.InvTransactionMasterID = InvTransMasterID;

                IM.TransactionDate = dtpTransDate.Value;
                IM.ActiveStatus = true;
                IM.Address1 = txtAddress.Text;
                IM.Address2 = IM.Address3 = IM.Address4 = "";
                IM.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                IM.AdjustMentType = "";
                IM.Amount = 0;
                IM.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                // CashReturned is reset here but overwritten further down with the cash-paid
                // value, which is the value actually saved.
                IM.CashReceived = IM.CashReturned = 0;
                IM.PartyName = txtPartyName.Text;
                IM.PriceCategoryID = System.Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.DeliveryNoteNumber = txtRefNo.Text;
                IM.DeliveryDate = dtpRefDate.Value.Date;
                IM.EmployeeID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                IM.EmployeeIncentive = 0;
                IM.FromWarehouseID = 0;
                // The inventory ledger comes from the default sales return account setting, not
                // from a control on this form.
                IM.InventoryLedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                IM.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue.ToString());
                IM.ReferalAgentID = 0;
                IM.Remarks = txtRemarks.Text;
                IM.RoundAmount = 0;
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                // Prefixing "0" lets an empty selection convert cleanly. A null SelectedValue
                // gives "0", which is 0, and a value of 7 gives "07", which is 7. The same pattern
                // is used for the driver, delivery man, vehicle and cost centre.
                if (cbWarehouse.Text != "") IM.FromWarehouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else IM.FromWarehouseID = 0;
                IM.VoucherNumber = txtVrNumber.Text;
                IM.VoucherPrefix = txtVrPrefix.Text;
                IM.VoucherForm = "";
                IM.VoucherType = VOUCHERTYPE;
                IM.SRAmount = 0;
                IM.DespatchDate = dtpDespatch.Value;
                IM.DespatchDocumentNumber = txtDespatchNo.Text;
                IM.DriverID = System.Convert.ToInt64("0" + cbDriver.SelectedValue);
                IM.OrderDate = dtpOrder.Value.Date;
                // The quotation text must be digits. Any other text throws, and the catch then
                // returns 0.
                IM.QuotationNumber = System.Convert.ToInt64("0" + txtQuotationNo.Text);
                IM.QuotationDate = dtpQuotation.Value.Date;
                IM.PurchaseInvoiceNumber = txtPINo.Text;
                IM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                IM.DeliveryManID = System.Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                IM.GatePassNo = txtGatePassNo.Text;
                IM.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                IM.DueDate = dtpDueDate.Value.Date;
                IM.VehicelID = System.Convert.ToInt64("0" + cbVehicle.SelectedValue);
                IM.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                // Gross and discount come from the grid's column sums. Tax and grand total are
                // read from the labels that Validate refreshed.
                IM.TotalGross = dgvInventory.CalculateColumnSum("col_Amount");
                IM.TotalDiscount = dgvInventory.CalculateColumnSum("col_Discount");
                IM.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                IM.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                IM.FinancialYearID =System.Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                IM.CashReturned = ZenbeVia.General.Val(txtCashPaid.Text);
                IM.StockUpdate = AllowStockUpdate;
                IM.IsInvoiced = false;
                IM.CostCentreID = System.Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                res = IM.SaveMaster();
            }
            catch
            {
                res = 0;
            }
            return res;
        }

        /// <summary>
        /// Saves one detail per grid row through a single reused object, overwriting its fields
        /// before each SaveDetails call. It returns the last row's result, or 0 when there are no
        /// rows or any row fails. Save treats either case as failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long res = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails ID = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ID.InvTransactionMasterID = MasterID;

            ID.VoucherType = VOUCHERTYPE;
            int iFirstFreeRow = dgvInventory.FirstFreeRow;
            for (int i = 0; i < iFirstFreeRow; i++)
            {
                // The first row with a blank product name ends the loop, so any rows below it are
                // not saved.
                if (dgvInventory.Rows[i].Cells["col_productname"].FormattedValue.ToString() == "") break;

                // These cells are read through Value rather than FormattedValue. A null value
                // throws, and this method has no catch of its own.
                ID.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells["col_productbatch"].Value.ToString());
                ID.ProductID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells["col_productname"].Value.ToString());
                ID.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_Quantity"].FormattedValue.ToString());
                ID.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_Qty"].FormattedValue.ToString());
                ID.QtyInNumbers = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colQinNos"].FormattedValue.ToString());
                ID.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_Rate"].FormattedValue.ToString());
                ID.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colrateWithTax"].FormattedValue.ToString());
                // A row with no tax-inclusive rate stores the plain unit price instead. Example:
                // rate 40 and rate-with-tax 0 saves 40 for both.
                if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;
                ID.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_Disc"].FormattedValue.ToString());
                ID.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_DiscAmt"].FormattedValue.ToString());
                ID.UnitID = System.Convert.ToInt32(dgvInventory.Rows[i].Cells["col_Vounit"].Value.ToString());
                ID.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_VatPer"].FormattedValue.ToString());
                ID.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_VatAmt"].FormattedValue.ToString());
                ID.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Col_CessPer"].FormattedValue.ToString());
                ID.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Col_CessAmt"].FormattedValue.ToString());
                ID.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_amount"].FormattedValue.ToString());
                ID.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_net"].FormattedValue.ToString());
                ID.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_Total"].FormattedValue.ToString());
                ID.ProductDescription = dgvInventory.Rows[i].Cells["colDescrip"].FormattedValue.ToString();
                // Without warehouse maintenance, every row is stored against warehouse 1, whatever
                // the combo shows.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) ID.WareHouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else ID.WareHouseID = 1;
                ID.InvStatus = "";
                ID.StockUpdate = AllowStockUpdate;
                ID.AdditionalExpense = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colAdditional"].FormattedValue.ToString());
                ID.NLA_StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["col_Nla"].FormattedValue.ToString());
                res = ID.SaveDetails();
                // A failed row or a counted connection close returns 0 at once. Rows already saved
                // before it stay saved.
                if (res == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
            }
            return res;
        }

        /// <summary>
        /// Returns the account master ID, 0 on failure, or 1 when posting is skipped. Save treats
        /// the 1 as success.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            // Posting is skipped only for a cash or bank party, and only when either the
            // no-posting-for-cash-sales setting is on or the form type is "INVText" under the
            // "Counter" business type.
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales || (FORMTYPE == "INVText" && ZenbeVia.Settings.MainSettings.BusinessType == "Counter"))
            {
               if(new AccountLedgers().CheckIsLedgerUnderCashOrBank(System.Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;
                }
            }
            long AccTransMasterID = 0;
            try
            {
                AccTransMasterID = SaveAccMaster(InvTransMasterID);
                if (AccTransMasterID > 0)
                {
                    if (SaveAccDetails(AccTransMasterID) > 0)
                    {
                        return AccTransMasterID;
                    }
                    else return 0;
                }
                else return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds a new account master tied to the inventory master. The ID is always 0, so each
        /// call creates a master. A fresh GUID is generated on every call.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long res = 0;
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = InvTransMasterID;
                ATM.BankDate = System.DateTime.Today;
                ATM.CheckBouncedDate = System.DateTime.Today;
                ATM.CommonNarration = "";
                ATM.CostCentreID = System.Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = dtpTransDate.Value;
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = System.Convert.ToInt32(cbEmployee.SelectedValue);
                ATM.FormType = FORMTYPE;
                ATM.isEdit = isEdit;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";
                ATM.Particulars = cbParty.Text;
                ATM.ReferenceDate = dtpRefDate.Value;
                ATM.ReferenceNumber = txtRefNo.Text.Trim();
                ATM.Remarks = "";
                // The five listed voucher types post the grand total as a credit; every other type
                // posts it as a debit. Example: "PRR" with a total of 1,500 gives Cr, credit 1,500
                // and debit 0.
                switch (VOUCHERTYPE)
                {
                    case "CS":
                        case "CSI":
                        case"POS":
                        case "POSText":
                        case "PRR":
                        ATM.DrCr = "Cr";                      
                        ATM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ATM.TotalDebit = 0;
                        break;
                    default:
                        ATM.DrCr = "Dr";
                        ATM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ATM.TotalCredit = 0;
                        break;
                }
                ATM.TotDiscount = 0;
                ATM.TransactionDate = dtpTransDate.Value;
                // The voucher number passes through Val and then Convert.ToInt64, which rounds.
                // Example: "12" becomes 12.
                ATM.VoucherNumber = System.Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                ATM.VoucherPrefix = txtVrPrefix.Text;
                ATM.VoucherType = VOUCHERTYPE;
                ATM.UUID = Guid.NewGuid().ToString();
                res = ATM.Save();
            }
            catch
            {
                res = 0;
            }
            return res;
        }

        /// <summary>
        /// Fills a template detail with fixed defaults (debit side, passed cheque status, a fixed
        /// bank date, rate 1) and passes it by reference for the party line. It returns that line's
        /// ID, which is 0 on failure.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long CD1ID = 0;
            long CD2ID = 0;
            long AccDetailID = 0;
            CydaVo.Transactions.AccTransactionDetails AD = new CydaVo.Transactions.AccTransactionDetails();
            AD.AccTransactionMasterID = MasterID;
            AD.AdjAmount = 0;
            AD.BankDate = System.Convert.ToDateTime("1/1/1753 12:00:00 AM");
            AD.CheckStatus = "Passed";
            AD.ChequeNumber = "";
            AD.CurrencyID = 1;
            AD.Discount = 0;
            AD.ExchangeRate = 1;
            AD.Incentives = 0;
            AD.isDisplay = true;
            AD.isDr = true;
            AD.CostCentreID = System.Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            AD.Narration = "Sales Invoice Number :" + txtSalesInvoiceNumber.Text;
            AD.ProjectSiteID = 0;
            AccDetailID = SavePartyAccountDetails(ref AD);
            if (AccDetailID == 0) return 0;
            return AccDetailID;
        }

        /// <summary>
        /// The counter ledger is the user's own ledger when one exists. Otherwise it is the cash
        /// ledger of the warehouse chosen in the combo.
        /// </summary>
        private long SaveCashPaidDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long res = 0;
            int UserLedgerID=0;
            CydaVo.Masters.UserLedgers UL = new CydaVo.Masters.UserLedgers();
            UserLedgerID = UL.GetUserLedgerbyUserID(System.Convert.ToInt32(ZenbeVia.General.USERID));
            if (UserLedgerID > 0)
            {
                TD.RelatedLedgerID = System.Convert.ToInt64(UserLedgerID);
            }
            else
            {
                TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
            }
            TD.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashPaid.Text);
            // The particulars ledger is set to the counter ledger, so the line names the cash side
            // while LedgerID holds the party.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            res = TD.Save();
            // The stored ID is one less than the save result. Example: a result of 845 stores 844.
            PartyCashPaidTransDetailID = res - 1;
            return res;
        }
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenleTo.AccLedgerCombo cbDiscountPayable;
        private ZenleTo.AccLedgerCombo cbDiscountGiven;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Button btnBillwise;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        /// <summary>
        /// Set once by the constructor. It is the voucher type written to the inventory master,
        /// each detail and the account master, and it chooses the debit or credit side.
        /// </summary>
        private string VOUCHERTYPE;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        /// <summary>
        /// Set once by the constructor. It is written to the account master and compared with
        /// "INVText" when deciding whether to post accounts.
        /// </summary>
        private string FORMTYPE;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        /// <summary>
        /// In edit mode this ID is sent to SaveMaster. It stays 0 for a new voucher.
        /// </summary>
        private long InvTransMasterID = 0;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private System.Data.DataSet DsBillWiseTrans;
        /// <summary>
        /// Chooses between a new master ID and the stored one, adds the original-date check in
        /// Validate, and is passed on to the account master.
        /// </summary>
        private bool isEdit;
        private System.Windows.Forms.ToolStripButton btnSave;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashPaid;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.TextBox txtSalesInvoiceNumber;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private double SchemeDiscount = 0;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private int pnlvisiblecnt;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        /// <summary>
        /// Written to the master and to every detail row. When it is false, Validate asks the user
        /// to confirm before going on.
        /// </summary>
        private bool AllowStockUpdate;
        private ZenbeVia.Windows.Forms.ComboBox txtSIPrefix;
        private bool isInvokingTrans;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenleTo.VehicleCombo cbVehicle;
        private long OldLedgerID;
        /// <summary>
        /// The voucher's original date, which Validate compares with the inventory closing date
        /// when editing.
        /// </summary>
        private DateTime PrevTransDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private System.Data.DataSet dsPartyMaster;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefaultCashPaid;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private bool IsSaveClicked;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private long PartyAccTransDetailID;
        /// <summary>
        /// Holds the cash-paid detail ID minus one, set by SaveCashPaidDetails.
        /// </summary>
        private long PartyCashPaidTransDetailID;
        private ZenbeVia.Windows.Forms.CheckBox chkCashPaid;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private ZenbeVia.Windows.Forms.TextBox txtDRNo;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
    }
}
