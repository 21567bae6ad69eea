/*
 * Saves a purchase-return voucher from the form's controls and grid in two halves: an inventory
 * half (a transaction master, then one detail record per grid line) and an accounts half (an
 * account master, then its detail entries). Each half needs its master saved first, because the id
 * that save returns is the key the detail records are written under. The methods share form state
 * such as VOUCHERTYPE, FORMTYPE, isEdit, RandomKey, AllowStockUpdate and the chkInventoryUpdate
 * box, so master and detail records carry matching values. Failure shows as a return value of 0 or
 * false, and SaveInvTransDetails also appends a line to Msg.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using JalroNia.Inventory;
using ZenleTo;
using DevExpress.XtraEditors;
using SpanapiWrapper;
using Newtonsoft.Json;
using CydaVo.Transactions;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraEditors.Repository;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Copies the header fields into a new InventoryTransactionMaster and returns what
        /// SaveMaster returns; a positive value counts as success. Any exception, for example a
        /// null SelectedValue on cbParty or cbCreditAccount reaching ToString(), is caught and
        /// gives 0.
        /// </summary>
        private long SaveInvTranMaster()
        {

            long IsTrue = 0;

            InventoryTransactionMaster objInvTranMaster = new InventoryTransactionMaster();

            objInvTranMaster._GUID = GuId_Transaction;

            try
            {

                // A new voucher is sent with id 0, while an edit sends the loaded
                // InvTransMasterID.
                if (isEdit == false)
                {
                    objInvTranMaster.InvTransactionMasterID = 0;

                }
                else
                {
                    objInvTranMaster.InvTransactionMasterID = InvTransMasterID;

                }

                objInvTranMaster.TransactionDate = dtpTransDate.Value;


                objInvTranMaster.ActiveStatus = true;
                objInvTranMaster.Address1 = txtAddress.Text;
                objInvTranMaster.Address2 = this.Address2;

                objInvTranMaster.Address3 = this.Address3;
                objInvTranMaster.Address4 = txtMobileNo.Text;

                // The adjustment is always stored with type "+", so txtAdditionalAmount is treated
                // as an addition.
                objInvTranMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                objInvTranMaster.AdjustMentType = "+";
                objInvTranMaster.Amount = 0;

                objInvTranMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);

                // Both cash fields start at 0; CashReceived is set again from txtCashRcvd further
                // down.
                objInvTranMaster.CashReceived = objInvTranMaster.CashReturned = 0;
                objInvTranMaster.PartyName = txtPartyName.Text;
                // DeliveryDate, DeliveryManID, DeliveryNoteNumber, GatePassNo and DueDays get
                // placeholder values here and are assigned again below from their own controls;
                // the later values are the ones saved.
                objInvTranMaster.DeliveryDate = dtpTransDate.Value;
                objInvTranMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                objInvTranMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);

                objInvTranMaster.DeliveryNoteNumber = "";


                objInvTranMaster.DueDays = 0;
                objInvTranMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                objInvTranMaster.EmployeeIncentive = 0;

                objInvTranMaster.FromWarehouseID = 0;
                objInvTranMaster.GatePassNo = "";

                // Of these two assignments, the credit-account combo's value is the one kept.
                objInvTranMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
                objInvTranMaster.InventoryLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue.ToString());

                objInvTranMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                objInvTranMaster.ReferalAgentID = 0;
                objInvTranMaster.Remarks = txtRemarks.Text;
                objInvTranMaster.RoundAmount = 0;
                objInvTranMaster.SalesManID = objInvTranMaster.EmployeeID;

                objInvTranMaster.EmployeeIncentive = 0;

                // An empty warehouse text gives 0. Non-empty text with a null SelectedValue turns
                // into Convert.ToInt64(""), which throws and makes the method return 0.
                if (cbWarehouse.Text != "")
                    objInvTranMaster.FromWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                else
                    objInvTranMaster.FromWarehouseID = 0;

                objInvTranMaster.DueDate = dtpTransDate.Value;
                objInvTranMaster.PurchaseInvoiceDate = dtpRefDate.Value;

                objInvTranMaster.DespatchDate = dtpDespatch.Value;
                objInvTranMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                // The "0" prefix turns a null or empty value into "0", giving 0; a value of 12
                // becomes "012", giving 12.
                objInvTranMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                objInvTranMaster.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                objInvTranMaster.OrderDate = dtpOrder.Value.Date;
                objInvTranMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                objInvTranMaster.QuotationDate = dtpQuotation.Value.Date;

                objInvTranMaster.PurchaseInvoiceNumber = txtRefNo.Text;
                objInvTranMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                objInvTranMaster.DeliveryDate = dtpDelivery.Value.Date;

                objInvTranMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                objInvTranMaster.GatePassNo = txtGatePassNo.Text;
                objInvTranMaster.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                objInvTranMaster.DueDate = dtpDueDate.Value.Date;
                objInvTranMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                objInvTranMaster.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);

                objInvTranMaster.VoucherNumber = txtVrNumber.Text;
                objInvTranMaster.VoucherPrefix = txtVrPrefix.Text;
                objInvTranMaster.VoucherForm = FORMTYPE;
                objInvTranMaster.VoucherType = VOUCHERTYPE;

                // Gross and discount totals are column sums over the grid, while VAT and grand
                // total are parsed from the label texts, so the labels must already be up to date.
                objInvTranMaster.TotalGross = dgvInventory.CalculateColumnSum("TotAmount");
                objInvTranMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmount");
                objInvTranMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                objInvTranMaster.TotalGross = dgvInventory.CalculateColumnSum("TotAmount");


                objInvTranMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                objInvTranMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                objInvTranMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);

                // Stock is updated only when AllowStockUpdate is true and chkInventoryUpdate is
                // checked; unchecking the box forces false whatever the setting. The detail loop
                // applies the same rule.
                objInvTranMaster.StockUpdate = AllowStockUpdate;

                if (!chkInventoryUpdate.Checked)
                    objInvTranMaster.StockUpdate = false;


                objInvTranMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);

                // Only a positive project id is kept; anything else is stored as 0.
                if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                {

                    objInvTranMaster.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);

                }
                else
                {
                    objInvTranMaster.ProjectID = 0;

                }


                objInvTranMaster.CUSTOMER_TYPE = this.CUSTOMER_TYPE;

                // With the KSA e-invoice setting on, an empty CUSTOMER_TYPE defaults to "B2C".
                // This value replaces the empty one copied to the master just above, and it is
                // also written back to the form field and label.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == true)
                {
                    if (CUSTOMER_TYPE == "")
                    {
                        lblCustomerType.Text = CUSTOMER_TYPE = objInvTranMaster.CUSTOMER_TYPE = "B2C";
                    }
                }

                objInvTranMaster.RandomKey = RandomKey;





                // RandomKey is set just before this save, and the detail records get the same key.
                IsTrue = objInvTranMaster.SaveMaster();


                // The PDT record is marked invoiced only after a successful save, and only when
                // one was loaded (PDTInvTransMasterID > 0).
                if (IsTrue > 0 && PDTInvTransMasterID > 0)
                {
                    objInvTranMaster.UpdatePDTInvoiced(PDTInvTransMasterID, ZenbeVia.General.BRANCHID);
                }

            }
            catch (Exception)
            {
                // All errors are swallowed here, so callers only see 0, with no message.
                IsTrue = 0;
            }

            return IsTrue;

        }



        /// <summary>
        /// Writes one InventoryTransactionsDetails per grid line under MasterID, reusing a single
        /// object whose properties are overwritten on each row. It returns the last SaveDetails
        /// result, or 0 at the first row that fails.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long IsTrue = 0;



            InventoryTransactionsDetails objInvTranDetails = new InventoryTransactionsDetails();
            objInvTranDetails.InvTransactionMasterID = MasterID;
            objInvTranDetails.VoucherType = VOUCHERTYPE;



            // The loop stops at FirstFreeRow or at the first row with an empty ProductName,
            // whichever comes first. If the grid has no lines, the loop never runs and 0 is
            // returned, just like a failure.
            int noOfRows = dgvInventory.FirstFreeRow;


            for (int i = 0; i < noOfRows; i++)
            {

                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    break;


                // These reads call ToString() on the cell Value, and this method has no catch, so
                // a null ProductBatchID or ProductID cell throws out to the caller.
                objInvTranDetails.ProductBatchID = Convert.ToInt64("" + dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                objInvTranDetails.ProductID = Convert.ToInt64("" + dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                objInvTranDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                objInvTranDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());

                // The unit is first set to 1 and then replaced by the row's UnitID cell below.
                objInvTranDetails.UnitID = 1;

                // QtyInNumbers needs the formatted Qty to be a whole-number string. Text such as
                // "2.5" makes Convert.ToInt64 throw, whereas Val reads it into Quantity.
                objInvTranDetails.QtyInNumbers = Convert.ToInt64(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                objInvTranDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPercentage"].FormattedValue.ToString());
                objInvTranDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountAmount"].FormattedValue.ToString());
                objInvTranDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());

                objInvTranDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());

                objInvTranDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxPercentage"].FormattedValue.ToString());
                objInvTranDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxAmount"].FormattedValue.ToString());

                objInvTranDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                objInvTranDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());

                objInvTranDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotAmount"].FormattedValue.ToString());
                objInvTranDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                objInvTranDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Amount"].FormattedValue.ToString());

                // The empty description is replaced by the grid's ProductDescription cell further
                // down.
                objInvTranDetails.ProductDescription = "";

                objInvTranDetails.InvStatus = "";

                objInvTranDetails.MarginPer = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Margin"].FormattedValue.ToString());
                objInvTranDetails.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["mrp"].FormattedValue.ToString());
                objInvTranDetails.Specification = dgvInventory.Rows[i].Cells["spec"].FormattedValue.ToString();


                objInvTranDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["costPerItem"].FormattedValue.ToString());
                objInvTranDetails.TotalProfit = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["profit"].FormattedValue.ToString());
                objInvTranDetails.BarcodeQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["barcodeQty"].FormattedValue.ToString());



                objInvTranDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();

                // The header warehouse is used when warehouses are maintained; otherwise warehouse
                // 1 is used.
                if (InventorySettings.MaintainWarehouse == true)
                {
                    objInvTranDetails.WareHouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                }
                else
                    objInvTranDetails.WareHouseID = 1;


                // In multi-warehouse billing with the popup item search, a positive warehouse id
                // in the row's WareHouseID cell Tag overrides the header warehouse. A null or
                // non-numeric Tag throws inside the try and is ignored, so the row keeps the
                // header value.
                if (InventorySettings.EnableMultiWarehouseBilling == true && InventorySettings.UsePopupWindowForItemSearch == true)
                {
                    try
                    {
                        if (Convert.ToInt64("" + dgvInventory.Rows[i].Cells["WareHouseID"].Tag.ToString()) > 0)
                        {
                            objInvTranDetails.WareHouseID = Convert.ToInt64("" + dgvInventory.Rows[i].Cells["WareHouseID"].Tag.ToString());
                        }
                    }
                    catch (Exception) { }
                }

                objInvTranDetails.StockUpdate = AllowStockUpdate;

                if (!chkInventoryUpdate.Checked)
                    objInvTranDetails.StockUpdate = false;



                objInvTranDetails.RandomKey = RandomKey;
                IsTrue = objInvTranDetails.SaveDetails();

                // A row counts as failed when SaveDetails returns 0 or the DB layer's
                // connection-close counter is above zero. The message uses a 1-based line number,
                // so the third row (i = 2) reports "Line No: 3". Rows saved before that row are
                // not undone here.
                if (IsTrue == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "\nUnable to save Details ....At the Line No: " + (i + 1).ToString();

                    return 0;
                }
            }

            return IsTrue;

        }



        /// <summary>
        /// Saves the account master linked to the inventory master, then its details. It returns
        /// true only when both return positive values, and false on any exception.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {

                long AccMasterID = SaveAccMaster(InvTransMasterID);

                if (AccMasterID > 0)
                {

                    if (SaveAccDetails(AccMasterID) > 0) return true;
                }

                return false;

            }
            catch (Exception)
            {

                return false;
            }

        }



        /// <summary>
        /// Builds an AccTransactionMaster tied to the inventory transaction through
        /// InvTransactionID and returns the id from Save(), or 0 on any exception. The id is always
        /// sent as 0, and isEdit is passed on separately.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {


            long IsTrue = 0;


            AccTransactionMaster objAccTransactionMaster = new AccTransactionMaster();
            try
            {

                objAccTransactionMaster.AccTransactionMasterID = 0;
                objAccTransactionMaster.InvTransactionID = InvTransMasterID;
                objAccTransactionMaster.BankDate = DateTime.Today;
                objAccTransactionMaster.CheckBouncedDate = DateTime.Today;
                objAccTransactionMaster.CommonNarration = "";
                objAccTransactionMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                objAccTransactionMaster.CreditNoteTransID = 0;
                objAccTransactionMaster.CurrencyID = 1;
                objAccTransactionMaster.CurrencyRate = 1;
                objAccTransactionMaster.DebitNoteTransID = 0;
                objAccTransactionMaster.DepartmentID = 1;
                objAccTransactionMaster.DueDate = dtpTransDate.Value;
                objAccTransactionMaster.EmpIncentive = 0;
                objAccTransactionMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                objAccTransactionMaster.FormType = FORMTYPE;
                objAccTransactionMaster.isEdit = this.isEdit;
                objAccTransactionMaster.IsPosted = true;
                objAccTransactionMaster.OnlineTrans = "";

                objAccTransactionMaster.Particulars = cbParty.Text;
                objAccTransactionMaster.ReferenceDate = dtpRefDate.Value;
                objAccTransactionMaster.ReferenceNumber = txtRefNo.Text.Trim();

                objAccTransactionMaster.Remarks = "";

                // The four listed spellings of the voucher type post on the debit side; any other
                // value posts as credit. For example, with VOUCHERTYPE "Purchase Return" and a
                // grand total of 1150, TotalDebit is 1150 and TotalCredit is 0.
                switch (VOUCHERTYPE)
                {
                    case "PurchaseReturn":
                    case "Debit Note":
                    case "Purchase Return":
                    case "CREDIT NOTE":

                        objAccTransactionMaster.DrCr = "Dr";

                        objAccTransactionMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        objAccTransactionMaster.TotalCredit = 0;
                        break;

                    default:

                        objAccTransactionMaster.DrCr = "Cr";
                        objAccTransactionMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        objAccTransactionMaster.TotalDebit = 0;
                        break;

                }

                objAccTransactionMaster.TotDiscount = 0;
                objAccTransactionMaster.TransactionDate = dtpTransDate.Value;

                // The voucher number text goes through Val and then to a long, while the prefix is
                // stored as its own text field.
                objAccTransactionMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                objAccTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objAccTransactionMaster.VoucherType = VOUCHERTYPE;

                // A fresh GUID is generated on every call, so saving the same voucher again gives
                // a different UUID.
                objAccTransactionMaster.UUID = Guid.NewGuid().ToString();

                IsTrue = objAccTransactionMaster.Save();


            }
            catch (Exception)
            {
                IsTrue = 0;
            }

            return IsTrue;

        }


        /// <summary>
        /// Fills one AccTransactionDetails with shared defaults such as the cost centre, project
        /// and narration. It passes the object by ref to the party-entry writer and then, if
        /// needed, to the cash-received writer. It returns 0 if either writer returns 0; otherwise
        /// it returns the last nonzero result.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {

            long PartyDetailsSingle = 0;


            AccTransactionDetails objAccTransDetails = new AccTransactionDetails();

            objAccTransDetails.AccTransactionMasterID = MasterID;
            objAccTransDetails.AdjAmount = 0;
            objAccTransDetails.BankDate = Convert.ToDateTime(DateTime.Today);
            objAccTransDetails.CheckStatus = "";
            objAccTransDetails.ChequeNumber = "";
            objAccTransDetails.CurrencyID = 1;
            objAccTransDetails.Discount = 0;
            objAccTransDetails.ExchangeRate = 1;
            objAccTransDetails.Incentives = 0;
            objAccTransDetails.isDisplay = true;
            objAccTransDetails.isDr = true;
            objAccTransDetails.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            objAccTransDetails.Narration = txtRemarks.Text;

            // As in the inventory master, only a positive project id is kept.
            if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
            {

                objAccTransDetails.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);

            }
            else
            {
                objAccTransDetails.ProjectID = 0;

            }


            PartyDetailsSingle = SavePartyAccountDetails_Single_Entry(ref objAccTransDetails);

            if (PartyDetailsSingle == 0) return 0;


            // The cash-received entry is written only when cash received is above 0 and the party
            // is neither the default cash ledger nor a cash-in-hand ledger. If the party is a
            // cash-in-hand ledger, PartyDetailsSingle keeps the party entry's nonzero result and
            // the check below passes.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                AccountLedgers objAccLed = new AccountLedgers();

                if (!objAccLed.IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    PartyDetailsSingle = SaveCashRcvdDetails(ref objAccTransDetails);

                if (PartyDetailsSingle == 0) return 0;
            }


            return PartyDetailsSingle;

        }
    }
}
