/*
 * Saves a service invoice from the form's header controls and item grid. SaveInvTranMaster writes
 * the inventory master and returns its id. That id is passed to SaveInvTransDetails, which writes
 * one detail record per filled grid row, and to SaveAccounts, which writes an accounting master
 * plus a party ledger line and, when tax is present, a tax ledger line. The shared form fields
 * isEdit, InvTransMasterID, VOUCHERTYPE and FORMTYPE steer the insert-versus-update choice and the
 * voucher classification. Initialize and ClearControls reset the controls and fetch the next
 * voucher number, and PrintVoucher hands a saved master id to the print routine and logs the
 * print.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using ZenbeVia;

using ZenbeVia.Windows.Forms;

using IxdeNex.Transaction;
using ZenleTo;
using static ZenbeVia.Settings;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region VoucherSaving

        /// <summary>
        /// Builds an inventory master from the header controls and grid totals, then saves it. The
        /// long returned by SaveMaster is passed back as the master id, and any exception during
        /// mapping or saving yields 0, so callers treat 0 as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long   functionReturnValue = 0;
            var invMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            { 
                // A new voucher is sent with id 0, while an edit reuses InvTransMasterID, so
                // isEdit must be set correctly before saving or an edit will create a second
                // master.
                if (!isEdit)
                {
                    invMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    invMaster.InvTransactionMasterID = InvTransMasterID;
                }

                invMaster.TransactionDate = dtpTransDate.Value;
                invMaster.ActiveStatus = true;
                invMaster.Address1 = txtAddress.Text;
                invMaster.Address2 = Address2;
                invMaster.Address3 = Address3;
                invMaster.Address4 = txtMobileNo.Text;
                invMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                invMaster.AdjustMentType = "Additions";
                invMaster.Amount = 0.00;
                invMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                invMaster.CashReceived = (double)(0.00f);
                invMaster.CashReturned = (double)(0.00f);
                invMaster.PartyName = txtPartyName.Text;
                invMaster.DeliveryDate = dtpTransDate.Value;
                // DriverID and SalesManID are copied from this employee id further down, so the
                // one employee combo fills all three roles.
                invMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                invMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invMaster.DeliveryNoteNumber = "";
                invMaster.DespatchDocumentNumber = "";
                invMaster.DriverID = invMaster.DeliveryManID;
                invMaster.DueDays = 0.00;
                invMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                invMaster.EmployeeIncentive = 0.00;
                invMaster.FromWarehouseID = 0;
                invMaster.GatePassNo = "";

                invMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                // If no party is selected, SelectedValue is null, the ToString call throws, and
                // the catch returns 0.
                invMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invMaster.OrderNumber = 0;
                // The leading "0" lets a blank reference convert: "" becomes "0", which gives 0,
                // and "123" becomes "0123", which gives 123. Non-numeric text throws and ends in
                // the catch.
                invMaster.OrderNumber = Convert.ToInt32("0" + txtRefNo.Text);
                invMaster.PurchaseInvoiceNumber = "";
                invMaster.QuotationNumber = 0;
                invMaster.ReferalAgentID = 0;
                invMaster.Remarks = txtRemarks.Text;
                invMaster.RoundAmount = 0.00;
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0.00;
                // FromWarehouseID stays 0 unless the warehouse combo shows text. A null
                // SelectedValue then converts "0" to 0 instead of throwing.
                if (this.cbWarehouse.Text != "")
                    invMaster.FromWarehouseID = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue?.ToString());
                invMaster.DueDate = dtpTransDate.Value;
                invMaster.OrderDate = dtpRefDate.Value;
                invMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                invMaster.QuotationDate = dtpTransDate.Value;
                invMaster.DespatchDate = dtpRefDate.Value;
                invMaster.DespatchDocumentNumber = (string)txtRefNo.Text;
                invMaster.VoucherNumber = txtVrNumber.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
                invMaster.VoucherForm = FORMTYPE;
                invMaster.VoucherType = VOUCHERTYPE;
                invMaster.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed from grid columns, while VAT and grand
                // total are read from the labels, so those labels must already hold the
                // recalculated totals when this runs.
                invMaster.TotalGross = this.dgvInventory.CalculateColumnSum("GrossValue");
                invMaster.TotalDiscount = this.dgvInventory.CalculateColumnSum("Discount");

                invMaster.VatAmount = General.Val(lblTotTax.Text);
                invMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                invMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // The same "0" prefix trick applies here: an empty card number gives 0.
                invMaster.CardOrderNo = Convert.ToInt32("0" + this.txtOrderCardNo.Text);
                invMaster.IsInvoiced = false;
                functionReturnValue = invMaster.SaveMaster();

            }
            catch (Exception)
            {
                functionReturnValue = 0;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Writes one detail record per grid row under MasterID and returns the last save result.
        /// It returns 0 if any row's save returns 0 or the DB layer reports a closed connection,
        /// and also returns 0 when the first row is blank. This method has no catch, so a
        /// conversion exception reaches the caller.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long functionReturnValue = 0;
            // A single details object is reused for every row. Each field is reassigned inside the
            // loop, so no value carries over from the previous row except MasterID and
            // VoucherType.
            var invDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            invDetails.InvTransactionMasterID = MasterID;
            invDetails.VoucherType = VOUCHERTYPE;

            // FirstFreeRow bounds the scan, and the break below stops at the first row whose
            // ProductID is blank, so rows after a gap are not saved.
            for (int i = 0, loopTo = dgvInventory.FirstFreeRow; i < loopTo; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }

                invDetails.ProductBatchID =
                    Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                invDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                invDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                invDetails.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                invDetails.AdjQty = General.Val(dgvInventory.Rows[i].Cells["AdjQty"].FormattedValue.ToString());
                invDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                invDetails.RateWithTax =
                    General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // A row with no tax-inclusive rate falls back to the unit price. For example,
                // UnitPrice 50 with RateWithTax 0 saves a RateWithTax of 50.
                if (invDetails.RateWithTax == 0)
                    invDetails.RateWithTax = invDetails.UnitPrice;
                invDetails.DiscountPer1 =
                    General.Val(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());
                invDetails.DiscountAmt1 =
                    General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                invDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                invDetails.VatPercentage =
                    General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                invDetails.TotalVatAmount = General.Val(
                    dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                invDetails.CostPerItem =
                    General.Val(dgvInventory.Rows[i].Cells["UnitPrice1"].FormattedValue.ToString());
                invDetails.GrossValue =
                    General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                invDetails.NetValue =
                    General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                invDetails.NetAmount = General.Val(
                    dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                invDetails.ProductDescription = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();
                invDetails.InvStatus = "";
                // The default warehouse is 1 unless the combo has text, in which case its value is
                // used. A null value converts to 0, not 1.
                invDetails.WareHouseID = 1;
                if (this.cbWarehouse.Text != "")
                    invDetails.WareHouseID = Convert.ToInt32("0" + this.cbWarehouse.SelectedValue?.ToString());
                functionReturnValue = invDetails.SaveDetails();

                // Stopping on the first failure returns 0 right away, so the rows already saved
                // stay written and the rest are skipped.
                if (functionReturnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Returns true only when the accounting master gets a positive id and SaveAccDetails also
        /// returns a positive value. Every other path, including an exception from the ledger-line
        /// saves, ends in false.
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
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return default;
        }

        /// <summary>
        /// Creates an accounting master linked to the inventory master id. It always sends id 0 and
        /// a fresh GUID, and it returns the id from Save, or 0 on any exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long functionReturnValue = 0;
            var AccMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AccMaster.AccTransactionMasterID = 0;
                AccMaster.InvTransactionID = InvTransMasterID;
                AccMaster.BankDate = DateTime.Today;
                AccMaster.CheckBouncedDate = DateTime.Today;
                AccMaster.CommonNarration = "";
                AccMaster.CostCentreID = 0;
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;

                AccMaster.CurrencyRate = 1.00;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0.00;
                AccMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);

                AccMaster.FormType = FORMTYPE;
                // isEdit is passed through, so the accounting layer knows whether this voucher is
                // an edit, even though the id itself is 0.
                AccMaster.isEdit = isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.Particulars = cbParty.Text;
                AccMaster.ReferenceDate = dtpRefDate.Value;
                AccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                AccMaster.Remarks = "";
                // A null VOUCHERTYPE becomes "" and falls to the debit branch. For example,
                // "Sales" with a grand total of 1180 gives DrCr "CR", TotalCredit 1180 and
                // TotalDebit 0, while any type outside the listed ones gives "DR" with TotalDebit
                // 1180.
                switch (VOUCHERTYPE ?? "")
                {
                    case "Sales":
                    case "Estimate":
                    case "Sales Order":
                    case "Sales RO":
                    case "Credit Note":
                    case "Job Order":
                        AccMaster.DrCr = "CR";
                        AccMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        AccMaster.TotalDebit = 0.00;
                        break;
                    default:
                        {
                            AccMaster.DrCr = "DR";
                            AccMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                            AccMaster.TotalCredit = 0.00;
                            break;
                        }
                }

                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number text goes through Val and then becomes a long, whereas the
                // inventory master keeps it as text.
                AccMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = VOUCHERTYPE;
                AccMaster.UUID = Guid.NewGuid().ToString();
                functionReturnValue = AccMaster.Save();
            }
            catch (Exception)
            {
                functionReturnValue = 0;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Fills the fields that both ledger lines share on one details object, then saves the
        /// party line and, when the tax label is positive, the tax line. The return value is that
        /// of the last save made, so the party result is overwritten whenever a tax line is
        /// written.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long functionReturnValue = 0;
            long ProductTotalAmt, AdditionalCostAmt, ExpenseLedgerID;
            ProductTotalAmt = AdditionalCostAmt = ExpenseLedgerID = 0;
            var AccDetails = new CydaVo.Transactions.AccTransactionDetails();
            AccDetails.AccTransactionMasterID = MasterID;
            AccDetails.AdjAmount = 0;
            AccDetails.BankDate = Convert.ToDateTime("1900/1/1");
            AccDetails.CheckStatus = "None";
            AccDetails.ChequeNumber = "";
            AccDetails.CurrencyID = 1;
            AccDetails.Discount = 0.00;
            AccDetails.ExchangeRate = 1.00;
            AccDetails.Incentives = 0;
            AccDetails.isDisplay = true;
            // isDr is set once here and never changed by the two helpers, so both ledger lines
            // carry the same flag.
            AccDetails.isDr = true;
            AccDetails.Narration = txtRemarks.Text;
            AccDetails.ProjectSiteID = 0;

            // The object is passed by ref and the party line is saved first. The tax helper then
            // overwrites the ledgers, narration and amount on the same object, so this order must
            // hold.
            functionReturnValue = SavePartyAccountDetails(ref AccDetails);

            if (General.Val(lblTotTax.Text) > 0)
            {
                functionReturnValue = SaveTaxAccountDetails(ref AccDetails);
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Posts the grand total with the selected party as the ledger and the default sales
        /// account as both the related and the particulars ledger.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();
            return functionReturnValue;
        }

        /// <summary>
        /// Posts the tax label's amount with the default sales account as the ledger and the sales
        /// tax account as the related and particulars ledger. It also replaces the narration that
        /// the party line used.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = (long)0.00d;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);

            TD.Narration = "Vat Amnt";
            TD.Amount = General.Val(lblTotTax.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();
            return functionReturnValue;
        }

        private long SaveBillwiseDetails()
        {
            long functionReturnValue = 0;
            return functionReturnValue;
        }

        #endregion

        #region General Functions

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
        /// Passes the master id, voucher type, form type, today's date as a short date string, the
        /// preview checkbox state and the reprint flag to the PrintTrans constructor. It then
        /// records a user action keyed by prefix plus number and stores print details through a
        /// second PrintTrans instance. Any exception in these steps is swallowed, so printing never
        /// interrupts the caller.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
        {
            try
            {
                var printTrans = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE,
                    true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked,
                    1, isReprint, "", false, false, false, 0, false, false, "");
                General.SaveUserActions(
                    "Inserting into PrintTransaction " + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text,
                    "insert", "PrintTransactions",
                    txtVrPrefix.Text + txtVrNumber.Text);
                var obj = new JalroNia.Accounts.Transactions.PrintTrans();
                obj.InsertInvPrintDetails(InvTransMasterID, 0L, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Events

        private void saveButton1_Click(object sender, EventArgs e)
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only when the form is not invoking a transaction. It sets the dates, pre-creates
        /// the grid rows, loads the combos, applies employee and warehouse defaults, and fetches
        /// the next voucher number.
        /// </summary>
        private void Initialize()
        {

            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // The grid gets a fixed 1000 blank rows up front, and the save loop later relies
                // on FirstFreeRow and the first blank product to find where the entries end.
                dgvInventory.Rows.Add(1000);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                // The price category list is loaded and then deselected, so a new invoice starts
                // with no category, and SaveInvTranMaster converts the null value to 0.
                cbPriceCategory.SelectedIndex = -1;
                GetNextVrNo();
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                // The employee combo is cleared first and then set to the logged-in employee only
                // when that id is positive. The id is assigned as a string to match the combo's
                // values.
                cbEmployee.SelectedIndex = -1;
                if (General.EMPLOYEEID > 0)
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                // A preset warehouse is selected and locked. Otherwise the inventory default is
                // selected and the combo stays editable.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }

                // For one specific database id together with one user type code, the settings
                // button is hidden and the product info popup is turned off.
                if ((General.DBID_VALUE == "10022") && (General.USERTYPECODE == "SPAN"))
                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;
                }
            }
        }

        /// <summary>
        /// Sends the current prefix text to the voucher-number helper and shows the prefix and
        /// number it returns through the ref parameters. VrNumber starts at 1 before the call.
        /// </summary>
        private void GetNextVrNo()
        {
            var PrefixUsed = "";
            long VrNumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref PrefixUsed, ref VrNumber);
            txtVrPrefix.Text = PrefixUsed;
            txtVrNumber.Text = VrNumber.ToString();
        }

        private void InitializeFormControls()
        {
        }


        /// <summary>
        /// Returns the form to a blank new-voucher state. Clearing InvTransMasterID and setting
        /// isEdit to false at the end makes the next save insert a new master instead of updating
        /// the previous one.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            this.dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            CreditStopped = false;
            cbEmployee.SelectedIndex = -1;

            LastWarehouseID = 0;
            blnDetailsNotCleared = false;
            cbPriceCategory.SelectedIndex = -1;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            pnlProductInfo.Visible = false;
            txtPartyName.Text = "";
            Address3 = Address2 = "";
            txtOrderCardNo.Text = "0";
            if (General.EMPLOYEEID > 0)
                cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            txtMobileNo.Text = "";
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            // Index 0 is selected first and then overridden by the preset warehouse or the
            // inventory default, the same choice Initialize makes.
            cbWarehouse.SelectedIndex = 0;
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
            }

            // The chained assignment sets every total box and label to "0.00" in one statement, so
            // stale totals cannot feed the next SaveInvTranMaster.
            lblGrandTotal.Text = txtRoundAmt.Text = txtAdditionalAmount.Text = lblTotTax.Text =
                txtNetAmount.Text = txtBillDiscount.Text = "0.00";
            lblGrandTotal.Text = "0.00";

            // Pass false to keep the current voucher number, for example when the caller sets it
            // itself.
            if (LoadNextVrNo)
                GetNextVrNo();
            // The current cell is set again after the grid is cleared so that entry resumes at the
            // first writable column of row 0.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }

        #endregion
    }
}
