/*
 * Saves a purchase-style invoice from the form. Save runs the steps in a fixed order: expense cost
 * and batch setup, an optional batch sales-price update, the master record, the detail lines, the
 * accounts (skipped for dummy bills), billwise details, and finally an optional average-cost
 * stored procedure. Each save step returns an id, and a zero id ends in a failed result, with
 * error text collected in Msg. SaveInvTranMaster copies the header controls into an
 * InventoryTransactionMaster and turns any exception into 0. ChangeGrossToUnitRate keeps the
 * current grid row's GrossDivide, GrossUnitRate and cost price cells in step, and
 * LoadInvTransactionMaster3 reads the stored TCS total back into its label.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;

using ZenbeVia;

using ZenleTo;

using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
  public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
  {
    /// <summary>
    /// Two similarly named locals hold different cells: Unitprice holds GrossUnitRate, while
    /// unitprice holds the cost price. All values are parsed from the cells' formatted text through
    /// General.Val.
    /// </summary>
    private void ChangeGrossToUnitRate()
    {
      double Unitprice = 0.0;
      double gross = 0.0;
      
      double unitprice = 0.0;
      double divide = 0.0;
      double quantity = 0.0;

      unitprice = General.Val(this.dgvInventory.CurrentRow.Cells["dgvcolCostPrice"].FormattedValue.ToString());
      quantity = General.Val(this.dgvInventory.CurrentRow.Cells["dgvcolQuantity"].FormattedValue.ToString());
      gross  = General.Val(this.dgvInventory.CurrentRow.Cells["dgvcolGross"].FormattedValue.ToString());
      divide = General.Val(this.dgvInventory.CurrentRow.Cells["GrossDivide"].FormattedValue.ToString());
      Unitprice = General.Val(this.dgvInventory.CurrentRow.Cells["GrossUnitRate"].FormattedValue.ToString());
      // Both sides are lowercased, so FORMTYPE matches "purchase" in any letter case.
      if (FORMTYPE.ToLower() == "purchase".ToLower())
      {
        if (divide > 0)
        {
          // With quantity 0 the double division yields infinity or NaN rather than throwing.
          if (divide / quantity != unitprice)
          {
            // For example, GrossDivide 100 and quantity 4 give a unit rate of 25. At exchange rate
            // 3.5 the cost price becomes 87.50, and both are written back as two-decimal text.
            unitprice = divide / quantity;

            gross = unitprice * General.Val(txtExchangeRate.Text);

            this.dgvInventory.CurrentRow.Cells["GrossUnitRate"].Value =  unitprice.ToString("F2");
            this.dgvInventory.CurrentRow.Cells["dgvcolCostPrice"].Value = gross.ToString("F2");

            this.CalculateRowAmount(-1);
          }
        }
      }
      else
      {
        // Other form types go the other way: GrossUnitRate divided by quantity is stored in
        // GrossDivide with four decimals. For example, 90 and 4 give "22.5000".
        if (Unitprice > 0)
        {
          if (Unitprice / quantity != gross)
          {
            gross = Unitprice / quantity;
            
            this.dgvInventory.CurrentRow.Cells["GrossDivide"].Value = gross.ToString("F4");
            this.CalculateRowAmount(-1);
          }
        }
      }
    }

    private void EnableControls()
    {
      this.pnlMasters.Enabled = true;
      this.dgvInventory.Enabled = true;
      this.pnlAmountSummary.Enabled = true;
    }

    /// <summary>
    /// DisableControls also hides txtData and pnlProductBatches, but EnableControls does not make
    /// them visible again.
    /// </summary>
    private void DisableControls()
    {
      this.pnlMasters.Enabled = false;
      this.dgvInventory.Enabled = false;
      this.txtData.Visible = false;
      this.pnlProductBatches.Visible = false;
      this.pnlAmountSummary.Enabled = false;
    }

    /// <summary>
    /// Returns the saved master id on success, and 0 when a step fails.
    /// </summary>
    private long Save()
    {
      long InvTransID = -1;
      long num = 0L;
      long transactiondetailid = 0L;
      long Accounttransactionid = 0L;
      // Expense cost and batches are set before the master is written, so the saved lines carry
      // them. A batch that cannot be created stops the save, with its error in Msg.
      SetCommonExpenseCost();
      if (!CreateBatch()) return 0;
      // Batch sales prices are updated only when the setting allows it, the sales price column is
      // shown, and the business type is not "R".
      if (Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase && this.dgvInventory.Columns["dgvcolSalesPrice"].Visible)
      {
        if (Settings.MainSettings.BusinessType != "R")
        {
          this.UpdateBatch();
        }
      }

      num = SaveInvTranMaster();

      // A zero master id together with a nonzero DB.DBConnectionCloseCount adds a support message
      // and stops before any details are written.
      if (num == 0 && DB.DBConnectionCloseCount > 0)
      {
        this.Msg = this.Msg + "Error in Saving Transaction Master, If the Problem persists backup and call Briterel ERP Support" + Environment.NewLine;
        return 0;
      }

      // When editing, a zero id from the master save means nothing was changed, so the save stops
      // with that message.
      if (isEdit && num == 0)
      {
        this.Msg = this.Msg + "Saving Transaction Master - Changes Not Saved" + Environment.NewLine;
        return 0;
      }

      // Only a saved master (id above 0) goes on to save details. Otherwise the final check below
      // forces a result of 0.
      if (num > 0)
      {
        transactiondetailid = SaveInvTransDetails(num);
        if (transactiondetailid > 0)
        {
          if (chkDummyBill.Checked == false)
          {
            Accounttransactionid = SaveAccounts(num);
            if (Accounttransactionid > 0)
            {
              // Billwise details are saved only for party ledgers where they apply. A zero result
              // returns 0 at once, although the master, details and accounts were already written
              // by the earlier calls.
              if (new AccountLedgers().IsLedgerBillwiseApplicable(this.cbParty.SelectedValue.ToString()))
              {
                long b = SaveBillwiseDetails();
                if (b == 0) return 0;
              }
              InvTransID = num;
            }
          }
          else
          {
            // For a dummy bill no accounts are posted. Setting Accounttransactionid to the master
            // id lets the final check still pass.
            InvTransID = Accounttransactionid = num;
          }
        }
      }

      // Uses the non-short-circuit &. The result is forced to 0 if either the detail id or the
      // account id is zero, or if any connection close was counted.
      if (!((transactiondetailid != 0L) & (Accounttransactionid != 0L)) || DB.DBConnectionCloseCount > 0)
        InvTransID = 0L;

      if (InvTransID > 0)
      {
        // The average purchase cost procedure runs only after a successful save and only when the
        // setting is on. Its exceptions are swallowed, so a failure there leaves the returned id
        // unchanged.
        if (Settings.MainSettings.SetAvgPurchaseCostWithStdPurRate)
        {
          try
          {
            object[,] array = new object[,]
            {
              {"BRANCHID", General.BRANCHID},
              {"IngTransactionID", num},
              {"CallFromStockPosting", 0},
            };
            DB.ExecuteScalar_SP("Pro_UpdateCSAvgpurchaseCost", array);
          }
          catch (Exception ex)
          {
          }
        }
      }

      return InvTransID;
    }

    /// <summary>
    /// Returns the id from SaveMaster, or 0 if any assignment, conversion or save call throws.
    /// </summary>
    private long SaveInvTranMaster()
    {
      long result = 0L;
      InventoryTransactionMaster ITM = new InventoryTransactionMaster();
      ITM._GUID = GuId_Transaction;
      try
      {
        // A new transaction is saved with id 0, while an edit reuses the loaded InvTransMasterID.
        if (!isEdit)
        {
          ITM.InvTransactionMasterID = 0;
        }
        else
        {
          ITM.InvTransactionMasterID = this.InvTransMasterID;
        }
        // A blank party name is filled from the party combo's text, which also changes the textbox
        // shown on the form.
        if (this.txtPartyName.Text == "")
          this.txtPartyName.Text = this.cbParty.Text;
        ITM.TransactionDate = this.dtpTransDate.Value;
        ITM.ActiveStatus = true;
        ITM.Address1 = this.txtAddress.Text;
        ITM.Address2 = ITM.Address3 = ITM.Address4 = "";
        ITM.AdjustmentAmount = General.Val(this.txtAdditionalAmount.Text);
        ITM.AdjustMentType = "ADD";
        ITM.Amount = 0;
        ITM.BillDiscount = General.Val(this.txtBillDiscount.Text);
        ITM.CashReceived = General.Val(this.txtCashPaid.Text);
        ITM.CashReturned = 0;
        ITM.PartyName = this.txtPartyName.Text;
        ITM.PriceCategoryID = Convert.ToInt32(this.cbPriceCategory.SelectedValue);
        ITM.EmployeeID = Convert.ToInt64(this.cbEmployee.SelectedValue);
        ITM.EmployeeIncentive = 0.0;
        ITM.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);
        // Prefixing "0" makes a null or empty selection parse as 0. The debit ledger replaces the
        // default purchase account only when its id is positive.
        if (Convert.ToInt32("0" + this.cbDebitLedger.SelectedValue?.ToString()) > 0)
        {
          ITM.InventoryLedgerID = (long)Convert.ToInt32("0" + this.cbDebitLedger.SelectedValue?.ToString());
        }
        ITM.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue.ToString());        
        ITM.IsLocked = this.chkIsLocked.Checked;
        ITM.ReferalAgentID = 0;
        ITM.Remarks = this.txtRemarks.Text;
        ITM.RoundAmount = General.Val(this.txtRoundAmt.Text);
        ITM.SalesManID = ITM.EmployeeID;
        ITM.EmployeeIncentive = 0;
        // An empty warehouse combo falls back to warehouse id 1.
        if (this.cbWarehouse.Text != "")
          ITM.FromWarehouseID = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue?.ToString());
        else
          ITM.FromWarehouseID = (long)1;
        ITM.DespatchDate = this.dtpDespatch.Value;
        // When dummy transactions are enabled, this field holds the dummy-bill checkbox state as
        // "True" or "False" instead of the despatch number.
        ITM.DespatchDocumentNumber = (Settings.InventorySettings.EnableDummyTransation) ? Convert.ToString(chkDummyBillWithInventory.Checked) : this.txtDespatchNo.Text;
        ITM.DriverID = (long)Convert.ToInt64("0" + this.cbDriver.SelectedValue?.ToString());
        ITM.OrderNumber = (long)Convert.ToInt64("0" + this.txtOrderNo.Text);
        ITM.OrderDate = this.dtpOrder.Value.Date;
        ITM.QuotationNumber = Convert.ToInt64("0" + this.txtQuotationNo.Text);
        ITM.QuotationDate = this.dtpQuotation.Value.Date;
        ITM.PurchaseInvoiceNumber = this.txtPINo.Text;
        ITM.PurchaseInvoiceDate = this.dtpPurchase.Value.Date;
        ITM.DeliveryNoteNumber = this.txtDeliveryNo.Text;
        ITM.DeliveryDate = this.dtpRefDate.Value.Date;
        ITM.DeliveryManID = Convert.ToInt64("0" + this.cbDeliveryman.SelectedValue?.ToString());
        ITM.GatePassNo = this.txtGatePassNo.Text;
        ITM.DueDays = General.Val(this.txtDueDays.Text);
        ITM.DueDate = this.dtpDueDate.Value.Date;
        ITM.VehicelID = Convert.ToInt64("0" + this.cbVehicle.SelectedValue?.ToString());
        ITM.SalesManIncentive = General.Val(this.txtSalesmanInc.Text);
        ITM.VoucherNumber = this.txtVrNumber.Text;
        ITM.VoucherPrefix = this.txtVrPrefix.Text;
        ITM.VoucherForm = this.FORMTYPE;
        ITM.VoucherType = this.VOUCHERTYPE;
        ITM.TotalGross = this.dgvInventory.CalculateColumnSum("dgvcolGross");
        ITM.TotalDiscount = this.dgvInventory.CalculateColumnSum("dgvcolTotDiscount");
        ITM.VatAmount = General.Val(this.lblTotTax.Text);
        ITM.TotalGross = this.dgvInventory.CalculateColumnSum("dgvcolGross");
        ITM.GrandTotal = General.Val(this.lblGrandTotal.Text);
        ITM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
        // These replace the earlier PurchaseInvoiceNumber and PurchaseInvoiceDate values, so the
        // saved ones come from txtRefNo and dtpRefDate. Address4 ends up holding the invoice value
        // text.
        ITM.PurchaseInvoiceNumber = this.txtRefNo.Text;
        ITM.Address4 = this.txtInvValue.Text;
        ITM.PurchaseInvoiceDate = this.dtpRefDate.Value.Date;
        // For a party outside cash and bank, the remainder is treated as credit and clamped at 0.
        // Non-numeric grand total text throws here and the method returns 0.
        if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank((long)Convert.ToInt64(cbParty.SelectedValue)))
        {
          ITM.CreditAmt = Convert.ToDouble(this.lblGrandTotal.Text) - ITM.CashAmt -
              ITM.BankAmt - ITM.CouponAmt;
          ITM.CashAmt = Convert.ToDouble("0" + this.txtCashPaid.Text);
          if (ITM.CreditAmt < 0) ITM.CreditAmt = 0;
        }
        else
        {
          // A cash or bank party is treated as paying the whole grand total in cash, with no
          // credit or bank amount.
          ITM.CashAmt = Convert.ToDouble(this.lblGrandTotal.Text);
          ITM.CreditAmt = 0;
          ITM.BankAmt = 0;
        }
        ITM.CUSTOMER_TYPE = this.CUSTOMER_TYPE;        
        ITM.TokenNumber = this.txtVatNumber.Text;
        // Only the purchase form stores the chosen currency and exchange rate. Other forms save
        // currency 0 at rate 1.
        if (FORMTYPE.ToLower() == "Purchase".ToLower())
        {
          ITM.CurrencyID = Convert.ToInt64(this.cbCurrency.SelectedValue);
          ITM.ExchangeRate = Convert.ToDouble(this.txtExchangeRate.Text);
        }
        else
        {
          ITM.CurrencyID = 0;
          ITM.ExchangeRate = 1;
        }
        ITM.StockUpdate = this.AllowStockUpdate;
        ITM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
        if (Convert.ToInt32("0" + this.cbProject.SelectedValue?.ToString()) > 0)
        {
          ITM.ProjectID = Convert.ToInt32("0" + this.cbProject.SelectedValue?.ToString());
        }
        else
        {
          ITM.ProjectID = 0;
        }
        ITM.RandomKey = RandomKey;

        ITM.IsStockTransfer = IsVoucherFromTransfer;
        // The tax breakdown comes from lblTotTax's data source, a list of name and amount pairs.
        // Each total takes the first entry whose name contains the key, or 0 when none does.
        // Because "Addl_CESS" also contains "CESS", the CESS total picks up an Addl_CESS entry if
        // it comes first.
        if (General.Val(lblTotTax.Text) > 0)
        {       
          List<Tuple<string, double>> _list = (lblTotTax.Properties.DataSource) as List<Tuple<string, double>>;
          double _tot_SGST =  _list.Where(y => y.Item1.Contains("SGST")).FirstOrDefault()!=null ? _list.Where(y => y.Item1.Contains("SGST")).FirstOrDefault().Item2 :0;
          double _tot_CGST = _list.Where(y => y.Item1.Contains("CGST")).FirstOrDefault() != null ? _list.Where(y => y.Item1.Contains("CGST")).FirstOrDefault().Item2 : 0;
          double _tot_IGST = _list.Where(y => y.Item1.Contains("IGST")).FirstOrDefault() != null ? _list.Where(y => y.Item1.Contains("IGST")).FirstOrDefault().Item2 : 0;
          double _tot_CESS = _list.Where(y => y.Item1.Contains("CESS")).FirstOrDefault() != null ? _list.Where(y => y.Item1.Contains("CESS")).FirstOrDefault().Item2 : 0;
          double _tot_Addl_CESS = _list.Where(y => y.Item1.Contains("Addl_CESS")).FirstOrDefault() != null ? _list.Where(y => y.Item1.Contains("Addl_CESS")).FirstOrDefault().Item2 : 0 ;
          ITM.Tot_SGST = _tot_SGST;
          ITM.Tot_CGST = _tot_CGST;
          ITM.Tot_IGST = _tot_IGST;
          ITM.Tot_Cess = _tot_CESS;
          ITM.Tot_AdditionalCess = _tot_Addl_CESS;
          ITM.Tot_SchemeDiscount = 0.0;
          ITM.Tot_CalamityCess = 0.0;
          ITM.Tot_TCS = Convert.ToDouble(General.Val(lblTotTCS.Text));
          ITM.Tot_TDS = 0.0;
        }
        // SaveSupplyType runs after the master save. If it throws, the method still returns 0 even
        // though the master was already saved.
        result = ITM.SaveMaster();
        ITM.SaveSupplyType(this.CbSupplyType.Text);
      }
      catch (Exception ex)
      {
        result = 0L;
      }

      return result;
    }

    /// <summary>
    /// Sets lblTotTCS from Tot_TCS in the first row of the first table. Any error is swallowed and
    /// leaves the label unchanged.
    /// </summary>
    private void LoadInvTransactionMaster3()
    {
      try
      {
        DataSet ds = new DataSet();
        InventoryTransactionMaster ITM = new InventoryTransactionMaster();
        ITM.InvTransactionMasterID = this.InvTransMasterID;
        ds = ITM.LoadInvTransactionMaster3();
        if (ds.Tables[0].Rows.Count > 0)
        {
          lblTotTCS.Text = ds.Tables[0].Rows[0]["Tot_TCS"].ToString();
        }
      }
      catch { }
    }

  }
}
