/*
 * Builds one sales invoice header from the form's current controls, grid totals and settings, and
 * saves it through InventoryTransactionMaster. SaveInvTranMaster recomputes privilege points, then
 * fills party, ledger, warehouse, delivery, payment split, tax totals and shipping fields before
 * calling SaveMaster, then stores the supply type. Several database identifiers (DBID_VALUE), the
 * form type and the voucher type change how locking, cash, credit and invoicing flags are set. Any
 * exception while building or saving makes the method return 0.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.UserDesigner;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ZenleTo;
    using CydaVo.Masters;
    using IxdeNex;
    using IxdeNex.Masters;
    using IxdeNex.Transaction;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO.Compression;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Timers;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;

    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Invoice Save
        /// <summary>
        /// Returns the value from SaveMaster, or 0 when anything throws, so callers can test for 0
        /// to detect a failed save.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long Retval = 0;
            InventoryTransactionMaster ob = new InventoryTransactionMaster();
            // The object shares the form's transaction GUID, so the header is tied to the same
            // transaction the form is working on.
            ob._GUID = this.GuId_Transaction;
            try
            {
                // Privilege points are recalculated before any form field is copied into the
                // object.
                CalulatePrivPoints();
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && this.FORMTYPE == "NP")
                {
                    // For KSA e-invoicing on NP forms, item tax details are taken from the grid
                    // and the bill discount; the "0" prefix turns an empty discount box into 0.
                    ob.LoadItemTaxDetails(ref ob, ref dgvInventory, System.Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }
                // 0 marks a new invoice; when editing, the ID of the loaded invoice is kept.
                if (!isEdit)
                    ob.InvTransactionMasterID = 0;
                else
                    ob.InvTransactionMasterID = InvTransMasterID;
                // A blank party name falls back to the text shown in the party combo.
                if (this.txtPartyName.Text == "")
                    this.txtPartyName.Text = this.cbParty.Text;
                ob.TransactionDate = this.dtpTransDate.Value;
                ob.ActiveStatus = true;
                ob.Address1 = this.txtAddress.Text;
                ob.Address2 = Address2;
                ob.Address3 = Address3;
                ob.Address4 = this.txtMobileNo.Text;
                ob.AdjustmentAmount = ZenbeVia.General.Val(this.txtAdditionalAmount.Text);
                ob.AdjustMentType = "invout";
                ob.StockUpdate = AllowStockUpdate;
                ob.Amount = 0;
                ob.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                ob.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                ob.CashReturned = 0;
                ob.PriceCategoryID = System.Convert.ToInt32(cbPriceCategory.SelectedValue);
                ob.PartyName = this.txtPartyName.Text;
                ob.EmployeeID = System.Convert.ToInt64(cbSalesMan.SelectedValue);
                // Ledger starts at the default sales account, and a selected credit account with
                // an ID above 0 replaces it.
                ob.InventoryLedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                if (System.Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
                {
                    ob.InventoryLedgerID = System.Convert.ToInt64(this.cbCreditAccount.SelectedValue);
                }
                ob.LedgerID = System.Convert.ToInt64(this.cbParty.SelectedValue.ToString());
                ob.ReferalAgentID = 0;
                ob.Remarks = this.txtRemarks.Text;
                ob.RoundAmount = System.Convert.ToDouble(this.txtRoundAmt.Text);
                ob.SalesManID = ob.EmployeeID;
                ob.EmployeeIncentive = 0;
                // An empty warehouse combo falls back to warehouse 1; otherwise "0" + value gives
                // 0 when SelectedValue is null.
                if (this.cbWarehouse.Text != "")
                    ob.FromWarehouseID = System.Convert.ToInt64("0" + this.cbWarehouse.SelectedValue?.ToString());
                else
                    ob.FromWarehouseID = 1;
                ob.DespatchDate = this.dtpDespatch.Value;
                // With dummy transactions enabled, the despatch document number holds the
                // dummy-bill checkbox state as "True" or "False" instead of the typed number.
                if(ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
                    ob.DespatchDocumentNumber = System.Convert.ToString(chkDummyBill.Checked);
                else
                    ob.DespatchDocumentNumber = this.txtDespatchNo.Text;
                // The "0" + text pattern here and below makes empty or null selections convert to
                // 0; for example "7" becomes "07", which is 7.
                ob.DriverID = System.Convert.ToInt64("0" + this.cbDriver.SelectedValue?.ToString());
                ob.OrderNumber = System.Convert.ToInt64(ZenbeVia.General.Val(this.txtOrderNo.Text));
                ob.MannualInvoiceNumber = this.txtMannualInvoiceNumber.Text;//Mannual Invoice number
                ob.OrderDate = this.dtpOrder.Value.Date;
                ob.QuotationNumber = System.Convert.ToInt64("0" + this.txtQuotationNo.Text);
                ob.QuotationDate = this.dtpQuotation.Value.Date;
                ob.PurchaseInvoiceNumber = this.txtPINo.Text;
                ob.PurchaseInvoiceDate = this.dtpPurchase.Value.Date;
                ob.DeliveryNoteNumber = this.txtRefNumber.Text;
                ob.DeliveryDate = this.dtpRefDate.Value.Date;
                ob.DeliveryManID = System.Convert.ToInt64("0" + this.cbDeliveryman.SelectedValue?.ToString());
                ob.GatePassNo = this.txtGatePassNo.Text;
                ob.DueDays = ZenbeVia.General.Val(this.txtDueDays.Text);
                ob.DueDate = this.dtpDueDate.Value.Date;
                ob.VehicelID = System.Convert.ToInt64("0" + this.cbVehicle.SelectedValue?.ToString());
                ob.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                ob.VoucherNumber = this.txtVrNumber.Text;
                ob.VoucherPrefix = this.txtVrPrefix.Text;
                ob.VoucherForm = FORMTYPE;
                ob.VoucherType = VOUCHERTYPE;
                ob.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                // Gross and discount totals come from summing grid columns, while VAT and grand
                // total are read from the displayed labels.
                ob.TotalGross = dgvInventory.CalculateColumnSum("colGrossSum");
                ob.TotalDiscount = dgvInventory.CalculateColumnSum("DiscUnit");
                ob.VatAmount = ZenbeVia.General.Val(this.lblTotTax.Text);
                ob.GrandTotal = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                ob.CashReturned = ob.CashReceived - ob.GrandTotal;
                ob.IsLocked = this.chkIsLocked.Checked;
                ob.PrivilageCardId = PrivilageCardID;
                ob.PrivilageAddAMount = ZenbeVia.General.Val(this.txtAddPrvAmount.Text);
                ob.PrivilageRedeem = ZenbeVia.General.Val(this.txtRedeem.Text);
                ob.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // When a salesman incentive percentage is set, it replaces the typed incentive: a
                // grand total of 2000 at 2 gives 2000 × 0.02 = 40.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)//toCompute Salesman incentive
                    ob.SalesManIncentive = ZenbeVia.General.Val(this.lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                ob.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                ob.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                ob.CouponAmt = ZenbeVia.General.Val(lblCouponAmt.Text);
                // Only parties that are not cash or bank ledgers get a credit share: grand total
                // 1000, cash 300, card 200, coupon 0 gives credit 500; an overpayment is clamped
                // to 0.
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                {
                    ob.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - ob.CashAmt - ob.BankAmt - ob.CouponAmt;
                    if (ob.CreditAmt < 0) ob.CreditAmt = 0;
                }
                // For PKBS the whole grand total goes to credit and cash is zeroed.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "PKBS")//CASH AMOUNT GOING TO CREDIT TAB
                {
                    ob.CreditAmt = Convert.ToDouble(lblGrandTotal.Text);
                    ob.CashAmt = 0;
                }
                // Change due is everything tendered minus the grand total; for example cash 500
                // against a 450 total gives 50. A positive value is then taken off cash, so cash
                // becomes 450.
                ob.CashReturned = ob.CashAmt + ob.BankAmt + ob.SRAmount + ob.CouponAmt - ob.GrandTotal;
                if (ob.CashReturned > 0)
                {
                    ob.CashAmt = ob.CashAmt - ob.CashReturned;
                }
                ob.CostCentreID = Convert.ToInt32("0" + this.cbCostCentre.SelectedValue?.ToString());
                // The radio button alone decides the CASH or CREDIT label, independent of the
                // amounts computed above.
                if (this.rbCredit.Checked)
                {
                    ob.CashOrCredit = "CREDIT";
                }
                else
                {
                    ob.CashOrCredit = "CASH";
                }
                ob.IsInvoiced = true;
                ob.TokenNumber = txtVatNumber.Text;
                // ZMBI saves the header as not invoiced and keeps the cash worked out above. Every
                // other database recomputes cash as the balance after card, credit and coupon, so
                // a 450 total with no card, credit or coupon gives 450.
                if (ZenbeVia.General.DBID_VALUE == "ZMBI")
                {
                    ob.IsInvoiced = false;
                }
                else
                {
                    ob.CashAmt = ob.GrandTotal - ob.BankAmt - ob.CreditAmt - ob.CouponAmt;
                }

                ob.TotalProfit = dgvInventory.CalculateColumnSum("ColProfit");
                // The project combo value is read twice; anything not above 0 is stored as 0.
                if (Convert.ToInt32("0" + this.cbProject.SelectedValue?.ToString()) > 0)
                {
                    ob.ProjectID = Convert.ToInt32("0" + this.cbProject.SelectedValue?.ToString());
                }
                else
                {
                    ob.ProjectID = 0;
                }
                ob.AdvanceAmt = ADVANCE_AMT_FROM_SO;
                ob.CUSTOMER_TYPE = CUSTOMER_TYPE;

                // For KSA e-invoices on NP forms with voucher type RTS, invoices dated on or after
                // the fixed cutoff are forced locked. A blank customer type defaults to B2CS on
                // the object, the form field and the label, so later saves and the screen agree.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && this.FORMTYPE == "NP" && this.VOUCHERTYPE == "RTS")
                {
                    if (ob.TransactionDate >= new DateTime(2021, 12, 04))
                    {
                        ob.IsLocked = true;
                    }
                    if (CUSTOMER_TYPE == "")
                    {
                        this.lblCustomerType.Text = CUSTOMER_TYPE = "B2CS";
                        ob.CUSTOMER_TYPE = CUSTOMER_TYPE;
                    }
                }
                // MSPJ takes the lock flag straight from the checkbox, undoing the forced lock
                // above.
                if (General.DBID_VALUE == "MSPJ")
                {
                    ob.IsLocked = chkIsLocked.Checked;
                }
                // NPENQ runs last among the lock rules, so such forms are always saved unlocked,
                // and the customer type is cleared on both the object and the form.
                if (FORMTYPE == "NPENQ")
                {
                    ob.IsLocked = false;
                    ob.CUSTOMER_TYPE = CUSTOMER_TYPE = "";
                }
                ob.TaxOnDiscount = System.Convert.ToDouble("0" + this.txtTaxOnDisc.Text);
                // A draft ID is copied only when the invoice came from a draft (ID above 0).
                if (this.SalesDraftTransactionMasterID > 0) ob.DraftTransactionMasterID = this.SalesDraftTransactionMasterID;
                ob.RandomKey = RandomKey;
                // The per-tax totals are filled only when total tax is above 0. They are read from
                // the label's data source, a list of (tax name, amount) pairs looked up by name;
                // otherwise these fields are not set here.
                if (General.Val(lblTotTax.Text) > 0)
                {
                    var list = (lblTotTax.Properties.DataSource) as List<Tuple<string, double>>;
                    var SGST = list.Where(c => c.Item1 == "SGST").FirstOrDefault().Item2;
                    var CGST = list.Where(c => c.Item1 == "CGST").FirstOrDefault().Item2;
                    var IGST = list.Where(c => c.Item1 == "IGST").FirstOrDefault().Item2;
                    var CESS = list.Where(c => c.Item1 == "CESS").FirstOrDefault().Item2;
                    var ADDITIONALCESS = list.Where(c => c.Item1 == "ADDITIONALCESS").FirstOrDefault().Item2;
                    ob.Tot_SGST = SGST;
                    ob.Tot_CGST = CGST;
                    ob.Tot_IGST = IGST;
                    ob.Tot_Cess = CESS;
                    ob.Tot_AdditionalCess = ADDITIONALCESS;
                    ob.Tot_SchemeDiscount = 0;
                    ob.Tot_CalamityCess = 0;
                    ob.Tot_TCS = Convert.ToDouble(General.Val(lblTotTCS.Text));
                    ob.Tot_TDS = 0;
                }
                ob.ship_legalName = txtShipLegalName.Text;
                ob.ship_tradeName = txtShipTradeName.Text;
                ob.ship_GstIn = txtShipGSTIN.Text;
                // Ship pincode and state code go through Val and then Int64, so non-numeric text
                // does not stop the conversion.
                ob.ship_pinCode = Convert.ToInt64(General.Val(txtShipPincode.Text));
                ob.ship_address1 = txtShipAddress1.Text;
                ob.ship_address2 = txtShipAddress2.Text;
                ob.ship_location = txtShipLocation.Text;
                ob.ship_stateCode = Convert.ToInt64(General.Val(txtShipStateCode.Text));
                // The supply type is stored after the master save, using the combo's text; if
                // SaveMaster throws, this step is skipped.
                Retval = ob.SaveMaster();
                //To save Supply type
                ob.SaveSupplyType(CbSupplyType.Text);
            }
            catch (Exception ex)
            {
                // Any failure, including conversion errors from the text boxes read above, leaves
                // the return value at 0.
                Retval = 0;
            }
            return Retval;
            } 

        #endregion
    }
}
