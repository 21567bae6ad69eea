/*
 * Turns the purchase invoice form's controls into saved records: an inventory transaction master
 * built from the header fields, one detail record per filled grid row, and an accounts master
 * followed by its accounting details. SaveInvTranMaster returns the master ID, which
 * SaveInvTransDetails and SaveAccounts take as their parameter to link their records to it. The
 * methods share form state such as isEdit, InvTransMasterID, FORMTYPE, VOUCHERTYPE, RandomKey,
 * AllowStockUpdate and Msg. Each method catches its exceptions and reports failure by returning 0
 * instead of throwing, so callers must test for zero.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo;
using CydaVo.Transactions;
using CydaVo.Masters;
using DevExpress.XtraPrinting;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

#endregion


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Represents the class for Purchase Invoice.
    /// </summary>
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the master.
        /// </summary>
        /// <returns>Returns the saved master ID, or 0 on failure</returns>
        private long SaveInvTranMaster()
        {
            // Stays 0 unless SaveMaster completes, so any failure before or inside the save
            // reaches the caller as 0.
            long ReturnValue = 0;

            //--Create the Object for Inventory Transaction Class---//
            IxdeNex.Transaction.InventoryTransactionMaster ObjInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            ObjInvTransactionMaster._GUID = this.GuId_Transaction;
            try
            {
                // A new invoice sends ID 0, while an edit sends InvTransMasterID so the saved
                // master carries the ID of the invoice being edited.
                if (!isEdit)
                {
                    ObjInvTransactionMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    ObjInvTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
                }
                // When the party name box is empty, it is filled from the party combo's display
                // text, so both the box and PartyName end up holding that text.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                ObjInvTransactionMaster.TransactionDate = dtpTransDate.Value;
                ObjInvTransactionMaster.ActiveStatus = true;
                ObjInvTransactionMaster.Address1 = txtAddress.Text;
                // Only Address1 comes from the form; the other three address lines are always
                // saved as empty strings.
                ObjInvTransactionMaster.Address2 = ObjInvTransactionMaster.Address3 = ObjInvTransactionMaster.Address4 = "";
                ObjInvTransactionMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                ObjInvTransactionMaster.AdjustMentType = "ADDITIONAL_AMOUNT";
                // Amount, CashReturned and EmployeeIncentive are fixed at zero here; only totals
                // read from the grid and labels carry amounts.
                ObjInvTransactionMaster.Amount = 0;
                ObjInvTransactionMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                ObjInvTransactionMaster.CashReceived = ZenbeVia.General.Val(txtCashPaid.Text);
                ObjInvTransactionMaster.CashReturned = 0;
                ObjInvTransactionMaster.PartyName = txtPartyName.Text;
                ObjInvTransactionMaster.PriceCategoryID = Convert.ToInt32(this.cbPriceCategory.SelectedValue);
                ObjInvTransactionMaster.EmployeeID = Convert.ToInt64(this.cbEmployee.SelectedValue);
                ObjInvTransactionMaster.EmployeeIncentive = 0;
                // The purchase account from inventory settings is the default inventory ledger,
                // replaced below only when a debit ledger is chosen.
                ObjInvTransactionMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);

                // Prefixing "0" lets a null SelectedValue parse as 0, and a value such as "15"
                // becomes "015", which parses as 15; only a positive result overrides the default
                // ledger.
                if (Convert.ToInt32("0" + cbDebitLedger.SelectedValue?.ToString()) > 0)
                {
                    ObjInvTransactionMaster.InventoryLedgerID = Convert.ToInt32("0" + cbDebitLedger.SelectedValue?.ToString());
                }
                // There is no null check here, so with no party selected the exception lands in
                // the catch and the method returns 0.
                ObjInvTransactionMaster.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue.ToString());
                ObjInvTransactionMaster.IsLocked = chkIsLocked.Checked;
                ObjInvTransactionMaster.ReferalAgentID = 0;
                ObjInvTransactionMaster.Remarks = txtRemarks.Text;
                ObjInvTransactionMaster.RoundAmount = ZenbeVia.General.Val(this.txtRoundAmt.Text);
                // The salesman is always the same ID as the selected employee.
                ObjInvTransactionMaster.SalesManID = ObjInvTransactionMaster.EmployeeID;
                ObjInvTransactionMaster.EmployeeIncentive = 0;
                // An empty warehouse combo text falls back to warehouse 1; non-empty text with no
                // selected value gives "0" and so warehouse 0.
                if (cbWarehouse.Text != "") ObjInvTransactionMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else ObjInvTransactionMaster.FromWarehouseID = 1;

                ObjInvTransactionMaster.DespatchDate = dtpDespatch.Value;
                ObjInvTransactionMaster.DespatchDocumentNumber = this.txtDespatchNo.Text;
                ObjInvTransactionMaster.DriverID = Convert.ToInt64("0" + this.cbDriver.SelectedValue?.ToString());
                // The "0" prefix turns an empty box into 0, while text that is not a whole number
                // throws and makes the save return 0.
                ObjInvTransactionMaster.OrderNumber = Convert.ToInt64("0" + this.txtOrderNo.Text);
                ObjInvTransactionMaster.OrderDate = dtpOrder.Value.Date;
                ObjInvTransactionMaster.QuotationNumber = Convert.ToInt64("0" + this.txtQuotationNo.Text);
                ObjInvTransactionMaster.QuotationDate = dtpQuotation.Value.Date;
                ObjInvTransactionMaster.PurchaseInvoiceNumber = this.txtPINo.Text;
                ObjInvTransactionMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                ObjInvTransactionMaster.DeliveryNoteNumber = this.txtDeliveryNo.Text;
                ObjInvTransactionMaster.DeliveryDate = dtpRefDate.Value.Date;
                ObjInvTransactionMaster.DeliveryManID = Convert.ToInt64("0" + this.cbDeliveryman.SelectedValue?.ToString());
                ObjInvTransactionMaster.GatePassNo = this.txtGatePassNo.Text;
                ObjInvTransactionMaster.DueDays = ZenbeVia.General.Val(this.txtDueDays.Text);
                ObjInvTransactionMaster.DueDate = this.dtpDueDate.Value.Date;
                ObjInvTransactionMaster.VehicelID = Convert.ToInt64("0" + this.cbVehicle.SelectedValue?.ToString());
                ObjInvTransactionMaster.SalesManIncentive = ZenbeVia.General.Val(this.txtSalesmanInc.Text);
                ObjInvTransactionMaster.VoucherNumber = this.txtVrNumber.Text;
                ObjInvTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
                ObjInvTransactionMaster.VoucherForm = FORMTYPE;
                ObjInvTransactionMaster.VoucherType = VOUCHERTYPE;
                ObjInvTransactionMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                ObjInvTransactionMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt"); ;
                // VAT and grand total are parsed from label text, so those labels must already
                // hold current totals when saving starts.
                ObjInvTransactionMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                ObjInvTransactionMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                ObjInvTransactionMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                ObjInvTransactionMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // These overwrite the purchase invoice number and date set from txtPINo and
                // dtpPurchase above; the reference number and reference date are the values saved.
                ObjInvTransactionMaster.PurchaseInvoiceNumber = txtRefNo.Text;
                ObjInvTransactionMaster.PurchaseInvoiceDate = dtpRefDate.Value.Date;
                ObjInvTransactionMaster.CashAmt = Convert.ToDouble("0" + txtCashPaid.Text);
                ObjInvTransactionMaster.TokenNumber = txtVatNumber.Text;
                // Only the retail purchase form saves a chosen currency and exchange rate; an
                // empty exchange rate box throws and the method returns 0. Other forms use
                // currency 0 at rate 1.
                if (FORMTYPE == "PURCHASEINVOICE_RETAIL")
                {
                    ObjInvTransactionMaster.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                    ObjInvTransactionMaster.ExchangeRate = Convert.ToDouble(txtExchangeRate.Text);
                }
                else
                {
                    ObjInvTransactionMaster.CurrencyID = 0;
                    ObjInvTransactionMaster.ExchangeRate = 1;
                }
                ObjInvTransactionMaster.Notes1 = txtNotes1.Text;
                ObjInvTransactionMaster.Notes2 = txtNotes2.Text;
                // TableID holds the value of the scheme discount posting account combo.
                ObjInvTransactionMaster.TableID = Convert.ToInt32(cbSchemeDiscPostingAc.SelectedValue);

                // The same AllowStockUpdate flag is written to every detail row as well.
                ObjInvTransactionMaster.StockUpdate = AllowStockUpdate;
                ObjInvTransactionMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());

                // Only a positive project selection is stored; no selection gives 0.
                if (Convert.ToInt32("0" + cbProject.SelectedValue?.ToString()) > 0)
                {
                    ObjInvTransactionMaster.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue?.ToString());
                }
                else
                {
                    ObjInvTransactionMaster.ProjectID = 0;
                }
                // The same RandomKey is given to the detail rows.
                ObjInvTransactionMaster.RandomKey = RandomKey;
                ReturnValue = ObjInvTransactionMaster.SaveMaster();
            }
            catch (Exception Exp)
            {
                ReturnValue = 0;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Saves the trans details.
        /// </summary>
        /// <param name="MasterID">The inventory transaction master ID.</param>
        /// <returns>Returns the last saved detail ID, or 0 on failure</returns>
        private long SaveInvTransDetails(long MasterID)
        {
            // After a full run this holds the ID SaveDetails returned for the last saved row.
            long ReturnValue = 0;

            //--Create the Object for Inventory Transaction Class---//
            IxdeNex.Transaction.InventoryTransactionsDetails ObjInvTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();

            ObjInvTransDetails.InvTransactionMasterID = MasterID;
            ObjInvTransDetails.VoucherType = VOUCHERTYPE;
            // FirstFreeRow caps the loop; rows from that index on are never read.
            int j = dgvInventory.FirstFreeRow;

            try
            {
                for (int i = 0; i < j; i++)
                {
                    // The first row with an empty batch ID ends the loop, so rows after it are not
                    // saved even if filled.
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // These cells are read through Value, so a null value throws, the catch runs
                    // and the method returns 0.
                    ObjInvTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                    ObjInvTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                    ObjInvTransDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                    // The integer 0 joined to a string gives "0" plus the text, so an empty cell
                    // parses as 0.
                    ObjInvTransDetails.QtyInNumbers = Convert.ToInt64(0 + dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
                    ObjInvTransDetails.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                    ObjInvTransDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                    ObjInvTransDetails.TransDate = dtpTransDate.Value.Date;
                    // This unit value is replaced by the row's UnitID cell a few lines later.
                    ObjInvTransDetails.UnitID = 1;
                    ObjInvTransDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString());
                    ObjInvTransDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountAmt"].FormattedValue.ToString());
                    ObjInvTransDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                    ObjInvTransDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                    ObjInvTransDetails.SupplierLedgerID = Convert.ToInt64(this.cbParty.SelectedValue.ToString());
                    ObjInvTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                    ObjInvTransDetails.AdditionalExpense = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalExpense"].FormattedValue.ToString());
                    ObjInvTransDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatPer"].FormattedValue.ToString());
                    ObjInvTransDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                    ObjInvTransDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                    ObjInvTransDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                    ObjInvTransDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                    ObjInvTransDetails.ProductDescription = "";
                    ObjInvTransDetails.InvStatus = "";
                    ObjInvTransDetails.MarginPer = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MarginPer"].FormattedValue.ToString());
                    ObjInvTransDetails.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue.ToString());
                    ObjInvTransDetails.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                    ObjInvTransDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                    ObjInvTransDetails.TotalProfit = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalProfit"].FormattedValue.ToString());
                    ObjInvTransDetails.BarcodeQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["BarcodeQty"].FormattedValue.ToString());
                    // Replaces the empty description set above with the Product cell's text.
                    ObjInvTransDetails.ProductDescription = dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString();
                    ObjInvTransDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                    // A zero or empty tax-inclusive rate falls back to the unit price.
                    if (ObjInvTransDetails.RateWithTax == 0) ObjInvTransDetails.RateWithTax = ObjInvTransDetails.UnitPrice;
                    ObjInvTransDetails.SchemeDiscount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SchemeDiscount"].FormattedValue.ToString());
                    // A row without a unit stops the save with its one-based row number; rows
                    // earlier in the loop have already been passed to SaveDetails.
                    if (ObjInvTransDetails.UnitID == 0)
                    {
                        General.ShowMessageBox("Please! Select Unit at Row No:" + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                    // Gross value must match quantity times unit price within 1. For example, 3 at
                    // 12.50 gives 37.50; a gross of 37.80 passes, while 39.00 is off by 1.50, so
                    // the row is recalculated, a message is shown and 0 is returned.
                    if (Math.Abs(ObjInvTransDetails.GrossValue - ObjInvTransDetails.Quantity * ObjInvTransDetails.UnitPrice) > 1)
                    {
                        CalculateRowAmount(i);
                        General.ShowMessageBox("Gross Value Mismatching. Recheck the row in which Quantity, Unitprice and Discount Are Calculated", "Error In UnitPrice", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                    // The header warehouse is used only when warehouses are maintained; otherwise
                    // every row goes to warehouse 1.
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    {
                        ObjInvTransDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                    }
                    else ObjInvTransDetails.WareHouseID = 1;
                    // With multi-warehouse billing and popup item search, a positive warehouse ID
                    // in the Product cell's Tag overrides the header warehouse; a null Tag throws
                    // inside the inner try and is ignored, keeping the header value.
                    if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                    {
                        try
                        {
                            if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Product"].Tag.ToString()) > 0)
                            {
                                ObjInvTransDetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Product"].Tag.ToString());
                            }
                        }
                        catch (Exception x) { }
                    }
                    // Non-retail forms always save a row exchange rate of 1; the retail form reads
                    // the XRate cell, with the "0" prefix turning an empty cell into 0.
                    ObjInvTransDetails.XRate = 1.00;
                    if (FORMTYPE == "PURCHASEINVOICE_RETAIL")
                    {
                        ObjInvTransDetails.XRate = ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["XRate"].FormattedValue.ToString());
                    }
                    ObjInvTransDetails.StockUpdate = AllowStockUpdate;
                    ObjInvTransDetails.SupplierProductReferenceCode = dgvInventory.Rows[i].Cells["ProductReferenceCode"].FormattedValue.ToString();
                    // An empty goods receipt detail cell parses as 0.
                    ObjInvTransDetails.GRTransDetailID = Convert.ToInt64(0 + dgvInventory.Rows[i].Cells["GRTransDetailID"].FormattedValue.ToString());
                    // The setting chooses between one purchase order detail ID and text lists of
                    // linked detail IDs and quantities; the quantities come from the cell's Tag,
                    // and a missing Tag is ignored.
                    if (ZenbeVia.Settings.InventorySettings.CarryForwardPurchaseOrderQtyToPurchase)
                    {
                        ObjInvTransDetails.POTransDetailID = Convert.ToInt64(0 + dgvInventory.Rows[i].Cells["POTransDetailID"].FormattedValue.ToString());
                    }
                    else
                    {
                        ObjInvTransDetails.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells["PO_PITransDetailIDs"].FormattedValue.ToString();
                        try
                        {
                            ObjInvTransDetails.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells["PO_PITransDetailQtys"].Tag.ToString();
                        }
                        catch (Exception x) { }
                    }
                    ObjInvTransDetails.Memo = dgvInventory.Rows[i].Cells["Memo"].FormattedValue.ToString();
                    ObjInvTransDetails.RandomKey = RandomKey;
                    // Each row is saved on its own as soon as it is built.
                    ReturnValue = ObjInvTransDetails.SaveDetails();
                    // A zero result or any count of closed database connections stops the loop,
                    // adds a row-numbered line to the form's Msg text and returns 0.
                    if (ReturnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    {

                        Msg = Msg + "\nError While Saving Details at Row No:" + (i + 1).ToString();
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one after some rows were saved, makes the method return
                // 0.
                ReturnValue = 0;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Saves the accounts.
        /// </summary>
        /// <param name="InvTransMasterID">The inventory transaction master ID.</param>
        /// <returns>Returns the accounts master ID, or 0 on failure</returns>
        private long SaveAccounts(long InvTransMasterID)
        {
            // Holds the accounts master ID from SaveAccMaster, which is returned only if the
            // detail save also succeeds.
            long ReturnValue = 0;
            try
            {

                //--SaveMaster Function Call returns AccTransMasterID if True -//
                ReturnValue = SaveAccMaster(InvTransMasterID);

                // Details are attempted only after a positive master ID, and the inventory master
                // ID is passed on with it.
                if (ReturnValue > 0)
                {
                    //--SaveDetails function call returns the ReturnValue if True--//
                    if (SaveAccDetails(ReturnValue, InvTransMasterID) > 0)
                    {
                        return ReturnValue;
                    }
                }
                // Reached when either the master save or the detail save gives 0.
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves the acc master.
        /// </summary>
        /// <param name="InvTransMasterID">The inventory transaction master ID.</param>
        /// <returns>Returns the accounts master ID, or 0 on failure</returns>
        private long SaveAccMaster(long InvTransMasterID)
        {
            // Becomes the ID returned by Save, or 0 on any exception.
            long ReturnValue = 0;

            //--Create the Object for AccTransaction Master Class---//
            CydaVo.Transactions.AccTransactionMaster ObjAccTransMaster = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                // The ID is always 0, even when editing; the edit state travels separately in
                // isEdit.
                ObjAccTransMaster.AccTransactionMasterID = 0;
                ObjAccTransMaster.InvTransactionID = InvTransMasterID;
                // Bank date and cheque-bounced date are both set to today's date rather than taken
                // from the form.
                ObjAccTransMaster.BankDate = System.DateTime.Today;
                ObjAccTransMaster.CheckBouncedDate = System.DateTime.Today;
                ObjAccTransMaster.CommonNarration = "";
                ObjAccTransMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
                ObjAccTransMaster.CreditNoteTransID = 0;
                // These currency values are replaced below by the form-type branch.
                ObjAccTransMaster.CurrencyID = 1;
                ObjAccTransMaster.CurrencyRate = 1;
                ObjAccTransMaster.DebitNoteTransID = 0;

                // Department is fixed at 1 and the due date equals the transaction date.
                ObjAccTransMaster.DepartmentID = 1;
                ObjAccTransMaster.DueDate = dtpTransDate.Value;
                ObjAccTransMaster.EmpIncentive = 0;
                // An empty employee selection throws here and makes the method return 0.
                ObjAccTransMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                ObjAccTransMaster.FormType = FORMTYPE;
                ObjAccTransMaster.isEdit = isEdit;
                ObjAccTransMaster.IsPosted = true;
                ObjAccTransMaster.OnlineTrans = "";
                // Particulars take the party combo's display text.
                ObjAccTransMaster.Particulars = cbParty.Text;
                ObjAccTransMaster.ReferenceDate = dtpRefDate.Value;
                ObjAccTransMaster.ReferenceNumber = txtRefNo.Text.Trim();
                ObjAccTransMaster.Remarks = "";
                if (FORMTYPE == "PURCHASEINVOICE_RETAIL")
                {
                    ObjAccTransMaster.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                    ObjAccTransMaster.CurrencyRate = Convert.ToDouble(txtExchangeRate.Text);
                }
                else
                {
                    ObjAccTransMaster.CurrencyID = 0;
                    ObjAccTransMaster.CurrencyRate = 1;
                }
                // The voucher type picks the side of the entry. For "PurchaseInvoice" and a grand
                // total label of "1180.00", DrCr is "Dr", TotalDebit 1180 and TotalCredit 0. Any
                // voucher type not listed leaves DrCr and both totals at the object's defaults.
                switch (VOUCHERTYPE)
                {
                    case "PurchaseInvoice":
                    case "PR":
                    case "SalesReturn":
                        ObjAccTransMaster.DrCr = "Dr";
                        ObjAccTransMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccTransMaster.TotalCredit = 0;
                        break;
                    case "SalesInvoice":
                    case "PI":
                    case "SO":
                        ObjAccTransMaster.DrCr = "Cr";
                        ObjAccTransMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccTransMaster.TotalDebit = 0;
                        break;
                }
                ObjAccTransMaster.TotDiscount = 0;
                ObjAccTransMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number is parsed through Val and converted to a whole number, so
                // "12" gives 12.
                ObjAccTransMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                ObjAccTransMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjAccTransMaster.VoucherType = VOUCHERTYPE;
                // A new GUID is made on each save, so saving twice gives two different UUIDs.
                ObjAccTransMaster.UUID = Guid.NewGuid().ToString();

                ReturnValue = ObjAccTransMaster.Save();
            }
            catch (Exception ex)
            {
                ReturnValue = 0;
            }
            return ReturnValue;
        }
    }
}
