/*
 * Saves a purchase return from the form's controls as an inventory header, one inventory detail
 * per filled grid row, and an accounting master with its detail entries. SaveInvTranMaster must
 * run first, because its returned ID is what SaveAccounts or SavePREAccounts pass to
 * SaveAccMaster. The accounting master's ID is in turn what the detail posting methods receive.
 * Each method reports failure as 0 or false, and most of them catch exceptions into that result,
 * so the caller must check every return. Form-level state such as VOUCHERTYPE, FORMTYPE, isEdit,
 * RandomKey, AllowStockUpdate and Msg is read or written throughout.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Security.Cryptography;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one accounting master from the form and returns the ID that Save() reports. Any
        /// exception, including a bad voucher number or employee value, turns the result into 0.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long result = 0;
            CydaVo.Transactions.AccTransactionMaster AccTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                // The ID is always 0 here, even when editing. Edit mode reaches the object only
                // through the isEdit flag set below.
                AccTransactionMaster.AccTransactionMasterID = 0;
                AccTransactionMaster.InvTransactionID = InvTransMasterID;
                AccTransactionMaster.BankDate = DateTime.Today;
                AccTransactionMaster.CheckBouncedDate = DateTime.Today;
                AccTransactionMaster.CommonNarration = "";
                AccTransactionMaster.CostCentreID = 0;
                AccTransactionMaster.CreditNoteTransID = 0;
                AccTransactionMaster.CurrencyID = 1;
                AccTransactionMaster.CurrencyRate = 1;
                AccTransactionMaster.DebitNoteTransID = 0;
                AccTransactionMaster.DepartmentID = 1;
                AccTransactionMaster.DueDate = dtpTransDate.Value;
                AccTransactionMaster.EmpIncentive = 0;
                // Convert.ToInt32 on a null SelectedValue gives 0, so an empty employee combo does
                // not throw.
                AccTransactionMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AccTransactionMaster.FormType = FORMTYPE;
                AccTransactionMaster.isEdit = isEdit;
                AccTransactionMaster.IsPosted = true;
                AccTransactionMaster.OnlineTrans = "";
                AccTransactionMaster.Particulars = cbParty.Text;
                AccTransactionMaster.ReferenceDate = dtpRefDate.Value;
                AccTransactionMaster.ReferenceNumber = txtRefNo.Text.Trim();
                AccTransactionMaster.Remarks = "";
                // The voucher type decides the side and which total carries the grand total. For
                // example, "Debit Note" gives DrCr "Cr", TotalCredit equal to the label's value
                // and TotalDebit 0. A type in neither list leaves DrCr and both totals as the new
                // object holds them.
                switch (VOUCHERTYPE)
                {
                    case "Credit":
                    case "CreditNote":
                    case "DeliveryNote":
                    case "Order":
                    case "Quotation":
                    case "Statement Voucher":
                        AccTransactionMaster.DrCr = "Dr";
                        AccTransactionMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        AccTransactionMaster.TotalCredit = 0;
                        break;
                    case "SalesInvoice":
                    case "Sales Estimate":
                    case "Debit":
                    case "Debit Note":
                    case "PurchaseInvoice":
                    case "Purchase Estimate":
                    case "POS GST SalesInvoice":
                    case "POS SalesInvoice":
                        AccTransactionMaster.DrCr = "Cr";
                        AccTransactionMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        AccTransactionMaster.TotalDebit = 0;
                        break;
                }
                AccTransactionMaster.TotDiscount = 0;
                AccTransactionMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number text is parsed through General.Val and then truncated to a
                // long.
                AccTransactionMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                AccTransactionMaster.VoucherType = VOUCHERTYPE;
                // A new GUID is generated on every call, so each save, edits included, carries a
                // fresh UUID.
                AccTransactionMaster.UUID = System.Guid.NewGuid().ToString();
                result = AccTransactionMaster.Save();
            }
            catch (Exception ex)
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Fills a debit entry template for the master and hands it to SavePartyAccountDetails,
        /// returning that method's ID unchanged. There is no catch here, so exceptions surface in
        /// SavePREAccounts' handler.
        /// </summary>
        private long SaveAccDetailsPRE(long MasterID, long InvTransID = 0)
        {
            long result = 0, AccTransDetailID, ID;

            ID = 0;
            CydaVo.Transactions.AccTransactionDetails objaccdet = new CydaVo.Transactions.AccTransactionDetails();
            objaccdet.AccTransactionMasterID = MasterID;
            objaccdet.AdjAmount = 0;
            objaccdet.BankDate = Convert.ToDateTime("01-01-2017");
            objaccdet.CheckStatus = "Pending";
            objaccdet.ChequeNumber = "";
            objaccdet.CurrencyID = 1;
            objaccdet.Discount = 0;
            objaccdet.ExchangeRate = 1;
            objaccdet.Incentives = 0;
            objaccdet.isDisplay = true;

            // The entry is marked as debit before the party posting receives it.
            objaccdet.isDr = true;
            objaccdet.Narration = txtRemarks.Text;
            objaccdet.ProjectSiteID = 0;
            // The template is passed by ref, so the callee can change it in place.
            ID = SavePartyAccountDetails(ref objaccdet);
            return ID;

        }

        /// <summary>
        /// Returns true only when both the accounting master and its detail posting return positive
        /// IDs. Otherwise, including on any exception, it returns false.
        /// </summary>
        private bool SavePREAccounts(long InvTransMasterID)
        {
            try
            {
                long ID = SaveAccMaster(InvTransMasterID);
                if (ID > 0)
                {
                    if (SaveAccDetailsPRE(ID, InvTransMasterID) > 0)
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the inventory header from the form controls, saves it and returns the new or
        /// edited master ID, or 0 when anything throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long result = 0;

            IxdeNex.Transaction.InventoryTransactionMaster InvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            InvMaster._GUID = this.GuId_Transaction;
            try
            {
                // A new return uses ID 0, while an edit reuses the form's InvTransMasterID field.
                if (!isEdit)
                {
                    InvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvMaster.InvTransactionMasterID = InvTransMasterID;
                }

                // An empty party name is filled from the party combo, and the text box itself is
                // updated as a side effect.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;

                InvMaster.TransactionDate = dtpTransDate.Value;
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = txtAddress.Text;
                InvMaster.Address2 = (Address2);
                InvMaster.Address3 = (Address3);
                InvMaster.Address4 = (txtMobileNo.Text);
                InvMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                InvMaster.AdjustMentType = "Amount";
                InvMaster.Amount = 0;
                InvMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                InvMaster.CashReceived = InvMaster.CashReturned = 0;
                InvMaster.PartyName = txtPartyName.Text;
                InvMaster.DeliveryDate = dtpTransDate.Value;
                InvMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvMaster.DeliveryNoteNumber = ("");
                InvMaster.DueDays = 0;
                InvMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvMaster.EmployeeIncentive = 0;
                InvMaster.FromWarehouseID = 0;
                InvMaster.GatePassNo = ("");
                InvMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);

                // ToString() on a null SelectedValue throws here, and the catch below then makes
                // the whole save return 0.
                InvMaster.InventoryLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue.ToString());
                InvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvMaster.ReferalAgentID = 0;
                InvMaster.Remarks = txtRemarks.Text;
                InvMaster.RoundAmount = 0;
                InvMaster.SalesManID = InvMaster.EmployeeID;
                InvMaster.EmployeeIncentive = 0;
                // Prefixing "0" makes a null selection parse as 0; a selected value of 5 becomes
                // "05", which parses as 5.
                if (cbWarehouse.Text != "")
                    InvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    InvMaster.FromWarehouseID = 0;


                InvMaster.DueDate = dtpTransDate.Value;
                InvMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                InvMaster.DespatchDate = dtpDespatch.Value;
                // With dummy transactions enabled, this field stores the checkbox state as "True"
                // or "False" instead of the despatch number.
                InvMaster.DespatchDocumentNumber = InventorySettings.EnableDummyTransation ? Convert.ToString(chkDummyBill.Checked) : txtDespatchNo.Text;
                InvMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                InvMaster.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                InvMaster.OrderDate = dtpOrder.Value.Date;
                InvMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                InvMaster.QuotationDate = dtpQuotation.Value.Date;
                InvMaster.PurchaseInvoiceNumber = txtRefNo.Text;
                InvMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                InvMaster.DeliveryDate = dtpDelivery.Value.Date;
                InvMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                InvMaster.GatePassNo = txtGatePassNo.Text;
                InvMaster.DueDays = General.Val(txtDueDays.Text);
                InvMaster.DueDate = dtpDueDate.Value.Date;
                InvMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                InvMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                InvMaster.TokenNumber = (txtVatNumber.Text);

                InvMaster.VoucherNumber = txtVrNumber.Text;

                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherForm = FORMTYPE;
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                InvMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt1");
                InvMaster.VatAmount = General.Val(lblTotTax.Text);
                InvMaster.TotalGross = dgvInventory.CalculateColumnSum("NetAmount");
                InvMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                InvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                InvMaster.CashReceived = General.Val(txtCashRcvd.Text);
                // Stock update starts from the form flag, but the inventory checkbox below can
                // still turn it off.
                InvMaster.StockUpdate = AllowStockUpdate;

                // A party outside cash and bank splits the total into cash and credit. Credit is
                // the grand total minus cash, bank and coupon amounts, floored at 0. Example:
                // total 1000 and cash 300 give credit 700, while cash 1200 gives -200, which is
                // clamped to 0.
                if (!(new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue))))
                {
                    InvMaster.CashAmt = Convert.ToDouble("0" + txtCashRcvd.Text);
                    InvMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - InvMaster.CashAmt - InvMaster.BankAmt - InvMaster.CouponAmt;
                    if (InvMaster.CreditAmt < 0)
                        InvMaster.CreditAmt = 0;
                }
                else
                {
                    // When the party is itself a cash or bank ledger, the whole grand total is
                    // recorded as cash.
                    InvMaster.CashAmt = Convert.ToDouble(lblGrandTotal.Text);
                    InvMaster.CreditAmt = 0;
                    InvMaster.BankAmt = 0;
                }
                // An unchecked inventory-update box overrides AllowStockUpdate, so no stock
                // movement is requested.
                if (chkInventoryUpdate.Checked == false)
                    InvMaster.StockUpdate = false;


                InvMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                // A project ID is stored only when the selection parses to a positive number;
                // otherwise it is 0.
                if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                {
                    InvMaster.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
                }
                else
                {
                    InvMaster.ProjectID = 0;
                }

                InvMaster.CUSTOMER_TYPE = CUSTOMER_TYPE;
                // Under KSA e-invoicing, an empty customer type defaults to the foreign-customer
                // constant. It is written to the form field and the label as well, so later saves
                // on this form see it too.
                if (MainSettings.MaintainKSAEInvoice)
                {
                    if (CUSTOMER_TYPE == "")
                    {
                        CUSTOMER_TYPE = lblCustomerType.Text = ConstantCollection.Name_ForeignCustomer;
                        InvMaster.CUSTOMER_TYPE = CUSTOMER_TYPE;
                    }
                }
                InvMaster.RandomKey = RandomKey;

                // SaveMaster's return is the method's result. The supply type is still saved
                // afterwards even if that result is 0, unless this is a return estimate.
                result = InvMaster.SaveMaster();

                if (!IsRetrunEstimate)
                {
                    InvMaster.SaveSupplyType(CbSupplyType.Text);
                }

                // The PDT invoice link is marked only after a successful save, and only when a PDT
                // master ID is set.
                if (result > 0)
                {
                    if (PDTInvTransMasterID > 0)
                    {
                        InvMaster.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                    }
                }
            }
            catch (Exception ex)
            {
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Writes one detail record per grid row under MasterID, reusing a single details object
        /// whose properties are overwritten on every row. It returns the last row's save result. A
        /// grid whose first row has no item name returns 0, so the caller treats it as a failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long Result = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails InvTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            InvTransDetails.InvTransactionMasterID = MasterID;
            InvTransDetails.VoucherType = VOUCHERTYPE;
            int i, rowCnt;
            // Rows are scanned up to FirstFreeRow, and the loop also stops early at the first row
            // with a blank item name.
            rowCnt = dgvInventory.FirstFreeRow;

            for (i = 0; i < rowCnt; i++)
            {
                if (dgvInventory.Rows[i].Cells["itemNameDataGridViewTextBoxColumn"].FormattedValue.ToString() == "")
                {
                    break;
                }

                // Value.ToString() throws on an empty ID cell. This method has no catch around it,
                // so the exception propagates to the caller.
                InvTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                InvTransDetails.ProductID = Convert.ToInt64("" + dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                InvTransDetails.Quantity = General.Val("" + dgvInventory.Rows[i].Cells["quantityDataGridViewTextBoxColumn"].FormattedValue.ToString());//qty
                InvTransDetails.UnitPrice = General.Val("" + dgvInventory.Rows[i].Cells["unitPriceDataGridViewTextBoxColumn"].FormattedValue.ToString());//price
                InvTransDetails.UnitID = 1;
                // The "0" prefix makes an empty total-quantity cell parse as 0.
                InvTransDetails.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgv_col_TotalQty"].FormattedValue.ToString());
                InvTransDetails.MRP = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_MRP"].FormattedValue.ToString());
                InvTransDetails.DiscountPer1 = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_Discount"].FormattedValue.ToString());
                InvTransDetails.DiscountAmt1 = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_DiscountRs"].FormattedValue.ToString());
                InvTransDetails.CostPerItem = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_CostPerItem"].FormattedValue.ToString());
                InvTransDetails.UnitID = Convert.ToInt32("" + dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                InvTransDetails.DiscountAmt1 =General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_DiscountAmountRs1"].FormattedValue.ToString());
                InvTransDetails.VatPercentage = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_Tax%"].FormattedValue.ToString());
                InvTransDetails.TotalVatAmount = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_TaxAmt"].FormattedValue.ToString());
                InvTransDetails.CSTPerc = General.Val("" + dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                InvTransDetails.CSTAmt = General.Val("" + dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                InvTransDetails.GrossValue = General.Val("" + dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                InvTransDetails.NetValue = General.Val("" + dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                InvTransDetails.NetAmount = General.Val("" + dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                InvTransDetails.ProductDescription = "";
                InvTransDetails.InvStatus = "";
                InvTransDetails.MarginPer = General.Val("" + dgvInventory.Rows[i].Cells["MarginPer"].FormattedValue.ToString());
                InvTransDetails.StdSalesPrice = General.Val("" + dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue.ToString());
                InvTransDetails.Specification = "" + dgvInventory.Rows[i].Cells["dgv_col_Specification"].FormattedValue.ToString();
                InvTransDetails.CostPerItem = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_CostPerItem"].FormattedValue.ToString());
                InvTransDetails.TotalProfit = General.Val("" + dgvInventory.Rows[i].Cells["col_Profit"].FormattedValue.ToString());
                InvTransDetails.BarcodeQty = General.Val("" + dgvInventory.Rows[i].Cells["col_print_barcode_qty"].FormattedValue.ToString());

                //here 4 new taxes rate and amount will be added
                InvTransDetails.ProductDescription = "" + dgvInventory.Rows[i].Cells["dgv_col_ItemName"].FormattedValue.ToString();
                InvTransDetails.CGSTPerc = General.Val("" + dgvInventory.Rows[i].Cells["col_CGST_Per"].FormattedValue.ToString());
                InvTransDetails.CGST = General.Val("" + dgvInventory.Rows[i].Cells["col_CGST_Amt"].FormattedValue.ToString());
                InvTransDetails.SGSTPerc = General.Val("" + dgvInventory.Rows[i].Cells["col_SGST_Per"].FormattedValue.ToString());
                InvTransDetails.SGST = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_SGST"].FormattedValue.ToString());
                InvTransDetails.IGSTPerc = General.Val("" + dgvInventory.Rows[i].Cells["col_hide_IGST_Per"].FormattedValue.ToString());
                InvTransDetails.IGST = General.Val("" + dgvInventory.Rows[i].Cells["col_IGST_Amt"].FormattedValue.ToString());
                InvTransDetails.AdditionalCess = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_AdditionalCessRs"].FormattedValue.ToString());
                InvTransDetails.AdditionalCessPerc = General.Val("" + dgvInventory.Rows[i].Cells["dgv_col_AdditionalCess"].FormattedValue.ToString());
                InvTransDetails.CessPerc = General.Val("" + dgvInventory.Rows[i].Cells["col_Cess_Per"].FormattedValue.ToString());
                InvTransDetails.Cess = General.Val("" + dgvInventory.Rows[i].Cells["col_Cess_Amt"].FormattedValue.ToString());
                // The warehouse comes from the header combo when warehouses are maintained, and is
                // fixed at 1 otherwise.
                if (InventorySettings.MaintainWarehouse)
                {
                    InvTransDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    InvTransDetails.WareHouseID = 1;

                // In multi-warehouse billing with popup item search, a positive warehouse ID in
                // the row's hidden cell Tag overrides the header warehouse. A null Tag throws
                // inside the try, is ignored, and the header value stays.
                if (InventorySettings.EnableMultiWarehouseBilling && InventorySettings.UsePopupWindowForItemSearch)
                {
                    //multi warehouse
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["HiddenColumn"].Tag.ToString()) > 0)
                        {
                            InvTransDetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["HiddenColumn"].Tag.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        //ignore
                    }
                }
                // Each row repeats the header's stock-update rule, so the checkbox can switch it
                // off per save.
                InvTransDetails.StockUpdate = AllowStockUpdate;
                if (chkInventoryUpdate.Checked == false)
                    InvTransDetails.StockUpdate = false;
                InvTransDetails.RandomKey = RandomKey;


                // Rows saved before a failure stay saved. When a row returns 0 or a database
                // connection close has been counted, the 1-based row number is appended to Msg and
                // 0 is returned. For example, a failure on the third row appends ": 3".
                Result = InvTransDetails.SaveDetails();
                if (Result == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + ErrorMessage.Transaction3 + ": " + (i + 1).ToString();
                    return 0;
                }
            }

            return Result;
        }

        /// <summary>
        /// Posts the accounting master for the inventory transaction, then its detail entries
        /// through SaveAccDetails. It returns true only when both IDs are positive, and false on
        /// any exception.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long ID = SaveAccMaster(InvTransMasterID);
                if (ID > 0)
                {
                    if (SaveAccDetails(ID) > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts the party entry through SavePartyAccountDetails_Single_Entry and then, when cash
        /// was received, a cash entry. It returns the last posting's ID, or 0 as soon as any
        /// posting fails.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long result = 0;
            long AccTransDetailID, ID;
            ID = 0;

            CydaVo.Transactions.AccTransactionDetails objaccdet = new CydaVo.Transactions.AccTransactionDetails();
            objaccdet.AccTransactionMasterID = MasterID;
            objaccdet.AdjAmount = 0;
            // This literal parses to the minimum DateTime value.
            objaccdet.BankDate = Convert.ToDateTime("0001-01-01");
            objaccdet.CheckStatus = ConstantCollection.Name_Pending;
            objaccdet.ChequeNumber = "";
            objaccdet.CurrencyID = 1;
            objaccdet.Discount = 0;
            objaccdet.ExchangeRate = 1;
            objaccdet.Incentives = 0;
            objaccdet.isDisplay = true;
            objaccdet.isDr = true;
            objaccdet.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            objaccdet.Narration = txtRemarks.Text;
            // A project is carried only for positive selections, as in the inventory header.
            if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
            {
                objaccdet.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
            }
            else
            {
                objaccdet.ProjectID = 0;
            }
           
            // The same template is later reused for the cash entry, so whatever the party posting
            // leaves in it via ref carries over.
            ID = SavePartyAccountDetails_Single_Entry(ref objaccdet);

            if (ID == 0)
                return 0;

            // A cash entry is added only when the received amount is above 0 and the party is
            // neither the default cash ledger nor a cash-in-hand ledger. Example: cash 500 against
            // an ordinary supplier ledger calls SaveCashRcvdDetails.
            if (General.Val("" + txtCashRcvd.Text) > 0)
            {
                if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
                {
                    // When the party is a cash-in-hand ledger, no cash entry is saved. ID keeps
                    // the party posting's value, so the check below passes.
                    if (!(new CydaVo.Masters.AccountLedgers()).IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        ID = SaveCashRcvdDetails(ref objaccdet);
                    if (ID == 0)
                        return 0;
                }
            }
            return ID;
        }
    }
}
